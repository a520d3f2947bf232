/*
 * Declares import processing that applies a transmit code and value to an entity passed in and
 * returns the processed entity. There are typed variants for OBSession and Person.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportEntityProcessingService
    {
        /// <summary>
        /// The general form also takes an entity code string to select the kind of entity, which
        /// the typed overloads do not need.
        /// </summary>
        ProcessedEntity ProcessEntity(string entityCode, string transmitCode, string transmitValue, ProcessedEntity entity);
        ProcessedEntity<OBSession> ProcessOBSession(string transmitCode, string transmitValue, ProcessedEntity<OBSession> entity);
        ProcessedEntity<Person> ProcessPerson(string transmitCode, string transmitValue, ProcessedEntity<Person> entity);
    }
}
