using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Save, delete and get of merging import maps.
    /// </summary>
    public interface IMergingImportMapService : IDataChangeService<MergingImportMap>
    {
    }
}
