using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Class that implements the Customized business rules
    /// <br/>
    /// Some examples:
    /// <br/>State  OneToOne           ExampleOwner
    /// <br/>
    /// <br/>ExampleOwner.Save(ExampleOwner)
    /// <br/>    if(ExampleOwner.State == isNull || ExampleOwner.State.IsChanged())
    /// <br/>    {
    /// <br/>        StateService.Save(ExampleOwner.State) 
    /// <br/>    }
    /// <br/>
    /// <br/>
    /// <br/>State  OneToMany  *   ExampleOwner
    /// <br/>
    /// <br/>ExampleOwner.Save(ExampleOwner)
    /// <br/>    foreach(State state in ExampleOwner.States)
    /// <br/>    {
    /// <br/>        StateService.Save(state) 
    /// <br/>    }
    /// </summary>
    public interface IStateService : IDataChangeService<State>
    {
        #region Generated Code

        /// <summary>
        /// Get all States entities by CountryIdIN (ID list)
        /// </summary>
        /// <param name="CountryIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<State> GetStatesByCountryIds(IEnumerable<long> CountryIds);

        /// <summary>
        /// Get all States entities by CountryIdIN (single ID passed in)
        /// </summary>
        List<State> GetStatesByCountryId(long id);

        #endregion
        #region Custom Code

        #endregion
    }
}
