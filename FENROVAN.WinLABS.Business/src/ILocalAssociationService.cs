/*
 * Declares the local association's handling: opening, creating and naming it, reading and saving
 * its options and properties, and checking test or production mode. It also covers transmittal
 * checks with day and warning counts. Read-only strings carry messages for old, mismatched, test
 * or production associations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILocalAssociationService : IDataChangeService<LocalAssociation>
    {

        /// <summary>
        /// These four message strings and ForeignRegionState are get-only, so callers can read them
        /// but not set them.
        /// </summary>
        string AssociationOldMessage { get; }
        string AssociationTransmitaDoesntMatchComputerMessage { get; }
        string AssociationMarkedAsTest { get; }
        string AssociationMarkedAsProduction { get; }
        SimpleLookup ForeignRegionState { get; }
        LocalAssociation GetAssociation();
        List<LocalAssociation> GetAssociations();
        LocalAssociationOptions GetOptions();
        long SaveOptions(LocalAssociationOptions localAssociationOptions);
        LocalAssociationProperties GetProperties();
        BaseResponse SaveProperties(LocalAssociationProperties localAssociationProperties);
        ValidationResponse ValidateProperties(LocalAssociationProperties associationProperties);
        void UpdateYearOptionsTo(int year);
        bool IsDbInTestMode(LocalAssociation localAssociation, ApplicationOption appOptions);
        bool IsEnvironmentDevelopment();
        /// <summary>
        /// The transmittal checks and counters from here through TransmittalWarningsRemaining take
        /// no argument and return bools or ints.
        /// </summary>
        bool HasAssociationTransmitted();
        bool IsAssociationOld();
        bool ForceUserToTransmit();
        bool ClientClockIsValid();
        bool MayBeSendingPaper();
        bool TransmitDaysCutOffHasBeenExceeded();
        bool ShouldWarnOfTransmitCutOffBeingClose();
        int DaysRemaining();
        int DaysBeforeTransmittalRequired();
        int TransmittalWarningsRemaining();
        ValidationResponse ValidateLocalAssociation();
        LocalAssociation OpenAssociation();
        bool IsNewAssociation();
        void UpdatePropertiesFrom(Association association);
        string CleanAssociationName(string rawName);
        bool IsValidAssociationName(string dbName);
        void CreateNewAssociation(string name);
    }
}
