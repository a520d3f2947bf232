/*
 * Maps reads, writes and deletes of Person data onto named database commands. Each method builds a
 * list of DbParameter objects and hands it, with a command name, to an inherited Get, GetList,
 * Save, Delete or GetCount helper. Single-row lookups go through Get<T> and multi-row lookups go
 * through GetList<T>. Collections of ids are packed into one "@IdList" parameter by the
 * GetSqlParameter extension. Save is the only method that reads a value back out of its
 * parameters: its "@ID" parameter is input-output, so the id left there after the call is copied
 * onto the entity and returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Data.SimpleTypes;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Inherits its command helpers and the ProviderFactory used to build every parameter from
    /// DataProvider, which is parameterised with this class and Person. It implements
    /// IPersonProvider, so callers can depend on the interface rather than this type.
    /// </summary>
    public class PersonProvider : DataProvider<PersonProvider, Person>, IPersonProvider
    {
        /// <summary>
        /// Sets no connection settings itself and leaves them to whatever the base class provides.
        /// </summary>
        public PersonProvider() { }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration. The
        /// configuration is dereferenced directly, so it must not be null.
        /// </summary>
        public PersonProvider(Common.IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// Looks up one row through Get&lt;Person&gt;. The id is sent as an Int64 input parameter
        /// to match the long argument.
        /// </summary>
        public Person Get(long id)
        {
            const string cmdText = "usp_Person_SelectById_gen";
            var dbParameters = new List<DbParameter> { this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };

            var person = Get<Person>(cmdText, dbParameters);

            return person;
        }

        /// <summary>
        /// Runs the select-all command with an empty parameter list rather than null, so the helper
        /// receives a list it can use as is.
        /// </summary>
        public List<Person> Get()
        {
            const string cmdText = "usp_Person_SelectAll_gen";
            var dbParameters = new List<DbParameter>();

            var Persons = GetList<Person>(cmdText, dbParameters);

            return Persons;
        }
        
        public List<Person> Get(IEnumerable<long> idList)
        {
            const string cmdText = "usp_Person_SelectByIdList_gen";
            // Turns the whole id sequence into one parameter named "@IdList", so the command
            // receives every id in a single value instead of one parameter per id.
            var parameter = idList.GetSqlParameter("@IdList");
            var dbParameters = new List<DbParameter> {parameter};

            var Persons = GetList<Person>(cmdText, dbParameters);

            return Persons;
        }
        
        public List<Person> GetPersonsByPrimaryMembershipIds(IEnumerable<long> primaryMembershipIds)
        {
            const string cmdText = "usp_Person_SelectByPrimaryMembershipIds_gen";
            var parameter = primaryMembershipIds.GetSqlParameter("@IdList");
            var dbParameters = new List<DbParameter> { parameter };

            var Persons = GetList<Person>(cmdText, dbParameters);

            return Persons;
        }
        
        /// <summary>
        /// Takes a single membership id but returns a list, because more than one person row can
        /// carry the same primary membership id.
        /// </summary>
        public List<Person> GetPersonsByPrimaryMembershipId(long id)
        {
            const string cmdText = "usp_Person_SelectByPrimaryMembershipId_gen";
            DbParameter parameter = this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var dbParameters = new List<DbParameter> { parameter };

            var Persons = GetList<Person>(cmdText, dbParameters);

            return Persons;
        }
        
        /// <summary>
        /// Returns the int result of the inherited Delete helper for the single-id delete command.
        /// </summary>
        public int Delete(long id)
        {
            const string cmdText = "usp_Person_Delete_gen";
            var dbParameters = new List<DbParameter> { this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };

            return Delete(cmdText, dbParameters);
        }

        /// <summary>
        /// Writes every Person field through one save command and then reads the resulting id back
        /// from the parameter list. The same method serves any entity, whatever its current Id;
        /// what the command does with that Id is decided by the command.
        /// </summary>
        public override long Save(Person entity)
        {
            const string cmdText = "usp_Person_Save_gen";
            // "@ID" is the only parameter marked InputOutput, which lets the command write an id
            // back into it. Every other field is sent input-only, each with a DbType matching its
            // property.
            var dbParameters = new List<DbParameter>
			    {
				    this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@NationalIDPrefix", DbType.Int16, ParameterDirection.Input, entity.NationalIDPrefix)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@NationalIDSuffix", DbType.Int32, ParameterDirection.Input, entity.NationalIDSuffix)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@SuffixCounter", DbType.Int32, ParameterDirection.Input, entity.SuffixCounter)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@LastName", DbType.String, ParameterDirection.Input, entity.LastName)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@FirstName", DbType.String, ParameterDirection.Input, entity.FirstName)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@MiddleInit", DbType.String, ParameterDirection.Input, entity.MiddleInit)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Lineage", DbType.String, ParameterDirection.Input, entity.Lineage)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Address1", DbType.String, ParameterDirection.Input, entity.Address1)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Address2", DbType.String, ParameterDirection.Input, entity.Address2)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@City", DbType.String, ParameterDirection.Input, entity.City)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@State", DbType.String, ParameterDirection.Input, entity.State)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Zip", DbType.String, ParameterDirection.Input, entity.Zip)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@DaytimePhone", DbType.String, ParameterDirection.Input, entity.DaytimePhone)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Birthdate", DbType.DateTime, ParameterDirection.Input, entity.Birthdate)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Gender", DbType.String, ParameterDirection.Input, entity.Gender)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@ExcludeFromMailings", DbType.Boolean, ParameterDirection.Input, entity.ExcludeFromMailings)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@PrimaryMembershipID", DbType.Int64, ParameterDirection.Input, entity.PrimaryMembershipId)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@Transmitted", DbType.Boolean, ParameterDirection.Input, entity.Transmitted)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@StoredBookPins", DbType.Int32, ParameterDirection.Input, entity.StoredBookPins)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@StoredCompositePins", DbType.Int32, ParameterDirection.Input, entity.StoredCompositePins)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@EveningPhone", DbType.String, ParameterDirection.Input, entity.EveningPhone)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@SuspensionDate", DbType.DateTime, ParameterDirection.Input, entity.SuspensionDate)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@SuspensionType", DbType.String, ParameterDirection.Input, entity.SuspensionType)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@DeceasedDate", DbType.DateTime, ParameterDirection.Input, entity.DeceasedDate)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@EmailAddress", DbType.String, ParameterDirection.Input, entity.EmailAddress)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordID", DbType.Int16, ParameterDirection.Input, entity.SystemOfRecordId)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordKey", DbType.Int64, ParameterDirection.Input, entity.SystemOfRecordKey)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@AccountPassword", DbType.String, ParameterDirection.Input, entity.AccountPassword)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@ExcludeFromEmail", DbType.Boolean, ParameterDirection.Input, entity.ExcludeFromEmail)
                    ,this.ProviderFactory.CreateParameter().SetParameter("@Country", DbType.String, ParameterDirection.Input, entity.Country)
                    ,this.ProviderFactory.CreateParameter().SetParameter("@SSN", DbType.String, ParameterDirection.Input, entity.SSN)
				    ,this.ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth)
                };
            // This call must finish before "@ID" is read, because the id written back by the
            // command is only present in the parameter after it runs.
            Save(cmdText, dbParameters);
            // Finds the id parameter by exact name in the same list that was passed to Save. If
            // the "@ID" name above were changed without changing this lookup, First would throw
            // InvalidOperationException.
            var idDbParamValue = dbParameters.First(x => x.ParameterName == "@ID").Value;
            // The raw parameter value is an object, so DataConverter.GetIdInt turns it into the
            // numeric id.
            var idValue = DataConverter.GetIdInt(idDbParamValue);
            // Updates the entity in place, so the caller's instance carries the id afterwards. For
            // example, if the command leaves 42 in "@ID", entity.Id becomes 42 and 42 is returned.
            entity.Id = idValue;
            return idValue;
        }
		
        /// <summary>
        /// Passes the table name "Person" to the inherited count helper.
        /// </summary>
        public int GetCount()
        {
	        return GetCount("Person");
        }

	    public int Delete(IEnumerable<long> idList)
    	{
            const string cmdText = "usp_Person_DeleteByIdList";
            var parameter = idList.GetSqlParameter("@IdList");
            var dbParameters = new List<DbParameter> { parameter };

		    return Delete(cmdText, dbParameters);
    	}

        /// <summary>
        /// Searches by first name, last name and an optional birthday, returning every matching
        /// row.
        /// </summary>
        public List<Person> FindByNameAndBirthDay(string firstName, string lastName, DateTime? birthDay)
        {
            const string cmdText = "usp_Person_FindManyByNameAndBirthDay";
            // birthDay is nullable, so its parameter is given an explicit DbType.DateTime; a null
            // value carries no type of its own from which a parameter type could be inferred.
            var dbParameters = new List<DbParameter>()
            { 
                ProviderFactory.CreateInputParameter("@FirstName", firstName), 
                ProviderFactory.CreateInputParameter("@LastName", lastName), 
                ProviderFactory.CreateInputParameter("@Birthdate", DbType.DateTime,birthDay) 
            };            
            var entities = GetList<Person>(cmdText, dbParameters);
            return entities;
        }
        
        /// <summary>
        /// Returns a PersonContact rather than a Person. The row comes from the contact-person
        /// command for the given person id.
        /// </summary>
        public PersonContact GetContactPerson(long personId)
        {
            const string sproc = "usp_Person_GetContactPerson";
			var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@Id", personId),
			};

            var contact = Get<PersonContact>(sproc, parameters);
            return contact;
        }

		/// <summary>
		/// Locate one Person based on National ID Prefix and National ID Suffix
		/// </summary>
		/// <returns>Single Person object</returns>
		/// <param name="nationalIdPrefix">Two digit prefix of membership id assigned to center</param>
		/// <param name="nationalIdSuffix">Seven digit suffix of membership/center id</param>
		public Person GetByNationalId(int nationalIdPrefix, int nationalIdSuffix)
		{
			const string cmdText = "usp_Person_SelectByNationalId";

			var dbParameters = new List<DbParameter>
                {
                    this.ProviderFactory.CreateParameter().SetParameter("@NationalIDPrefix", DbType.Int32, ParameterDirection.Input, nationalIdPrefix),
		            this.ProviderFactory.CreateParameter().SetParameter("@NationalIDSuffix", DbType.Int32, ParameterDirection.Input, nationalIdSuffix),
				};
			// Reads a single Person through Get<Person>, with both parts of the national id sent
			// as Int32 input parameters.
			var person = Get<Person>(cmdText, dbParameters);

			return person;
		}
		
		/// <summary>
		/// Like GetByNationalId, but also sends first and last name, so the lookup is narrowed by
		/// name as well as by national id.
		/// </summary>
		public Person GetByNationalIDFNameLName(int nationalIdPrefix, int nationalIdSuffix, string firstName, string lastName)
        {
            const string cmdText = "usp_Person_SelectByNationalIDFNameLName";

            var dbParameters = new List<DbParameter>
                    {
                        this.ProviderFactory.CreateParameter().SetParameter("@NationalIDPrefix", DbType.Int32, ParameterDirection.Input, nationalIdPrefix),
		                this.ProviderFactory.CreateParameter().SetParameter("@NationalIDSuffix", DbType.Int32, ParameterDirection.Input, nationalIdSuffix),
					    this.ProviderFactory.CreateParameter().SetParameter("@FirstName", DbType.String, ParameterDirection.Input, firstName),
					    this.ProviderFactory.CreateParameter().SetParameter("@LastName", DbType.String, ParameterDirection.Input, lastName),
				    };
            var person = Get<Person>(cmdText, dbParameters);

            return person;
        }

        /// <remarks>
        /// Here, Id actually means Person.Id
        /// </remarks>
        public List<long> GetPeopleIdForPeopleWithoutRelatedData()
        {
            const string cmdText = "usp_Person_GetPeopleIdForPeopleWithoutRelatedData";
            var dbParameters = new List<DbParameter>();

            // Reads the rows as LongIdEntity because only the id column is needed.
            var idEntities = GetList<LongIdEntity>(cmdText, dbParameters);
            // Projects each row to its plain long id. If GetList yields no rows, the result is an
            // empty list.
            var personIds = idEntities.Select(i => i.Id).ToList();

            return personIds;
        }


		/// <summary>
		/// Returns every person linked to the given session id, as decided by the command.
		/// </summary>
		public List<Person> GetBySessionId(long sessionId)
		{
			const string cmdText = "usp_Person_SelectBySessionId";
			var dbParameters = new List<DbParameter> { this.ProviderFactory.CreateParameter().SetParameter("@SessionID", DbType.Int64, ParameterDirection.Input, sessionId) };

			var person = GetList<Person>(cmdText, dbParameters);

			return person;
		}

        /// <summary>
        /// Takes no parameters; which people count as having memberships is decided entirely by the
        /// command.
        /// </summary>
        public List<Person> GetPeopleWithMemberships()
        {
            const string cmdText = "usp_Person_GetPeopleWithMemberships";
            var dbParameters = new List<DbParameter>();

            var person = GetList<Person>(cmdText, dbParameters);

            return person;
        }

        /// <summary>
        /// Passes both the center id and the session id; how the two filters combine is decided by
        /// the command.
        /// </summary>
        public List<Person> GetByCenterAndSessionId(long centerId, long sessionId)
		{
			const string cmdText = "usp_Person_SelectByCenterAndSessionId";
			var dbParameters = new List<DbParameter> 
			{ 
				this.ProviderFactory.CreateParameter().SetParameter("@CenterID", DbType.Int64, ParameterDirection.Input, centerId),
				this.ProviderFactory.CreateParameter().SetParameter("@SessionID", DbType.Int64, ParameterDirection.Input, sessionId),
			};

			var person = GetList<Person>(cmdText, dbParameters);

			return person;
		}

		/// <summary>
		/// Returns the people for one center id.
		/// </summary>
		public List<Person> GetByCenterId(long centerId)
		{
			const string cmdText = "usp_Person_SelectByCenterId";
			var dbParameters = new List<DbParameter> 
			{ 
				this.ProviderFactory.CreateParameter().SetParameter("@CenterID", DbType.Int64, ParameterDirection.Input, centerId),
			};

			var person = GetList<Person>(cmdText, dbParameters);

			return person;
		}

		/// <summary>
		/// Returns the people for one team id.
		/// </summary>
		public List<Person> GetByTeamId(long teamId)
		{
			const string cmdText = "usp_Person_SelectByTeamId";

			var dbParameters = new List<DbParameter> 
			{ 
				this.ProviderFactory.CreateParameter().SetParameter("@teamId", DbType.Int64, ParameterDirection.Input, teamId),
			};

			var person = GetList<Person>(cmdText, dbParameters);

			return person;
		}

        /// <summary>
        /// Builds a paged search from the filled-in fields of the search model. The model must not
        /// be null, since its properties are read directly.
        /// </summary>
        public List<Person> GetByCriteria(PersonSearchModel person, int currentPage, int recordsPerPage, string orderBy)
        {
            const string cmdText = "usp_Person_SelectAll_ByCriteria";

            var dbParameters = new List<DbParameter>();
            // The national id parts and the birthdate are added only when they have a value, so an
            // empty field is left out of the list entirely instead of being sent.
            if (person.NationalIDPrefix.HasValue)
            {
                dbParameters.Add(this.ProviderFactory.CreateInputParameter("@NationalIDPrefix", person.NationalIDPrefix.Value));
            }

            if (person.NationalIDSuffix.HasValue)
            {
                dbParameters.Add(this.ProviderFactory.CreateInputParameter("@NationalIDSuffix", person.NationalIDSuffix.Value));
            }

            // The string criteria are always added, even when they are null, so the command always
            // receives these parameters.
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@FirstName", person.FirstName));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@LastName", person.LastName));

            if (person.Birthdate.HasValue)
            {
                dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Birthdate", DbType.DateTime, person.Birthdate.Value));
            }

            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Address1", person.Address1));
            // The "@Primary" parameter is filled from the model's EveningPhone property.
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Primary", person.EveningPhone));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Email", person.EmailAddress));
            // The paging and ordering arguments are passed through unchanged; applying them is
            // left to the command.
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@CurrentPage", currentPage));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@RecordsPerPage", recordsPerPage));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@OrderBy", orderBy));


            var people = GetList<Person>(cmdText, dbParameters);

            return people;
        }

        public List<Person> GetByLimitCriteria(PersonSearchModel person, int limit, string orderBy)
        {
            const string cmdText = "usp_Person_SelectAll_ByLimitCriteria";

            var dbParameters = new List<DbParameter>();
            if (person.NationalIDPrefix.HasValue)
            {
                dbParameters.Add(this.ProviderFactory.CreateInputParameter("@NationalIDPrefix", person.NationalIDPrefix.Value));
            }

            if (person.NationalIDSuffix.HasValue)
            {
                dbParameters.Add(this.ProviderFactory.CreateInputParameter("@NationalIDSuffix", person.NationalIDSuffix.Value));
            }

            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@FirstName", person.FirstName));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@LastName", person.LastName));

            if (person.Birthdate.HasValue)
            {
                dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Birthdate", DbType.DateTime, person.Birthdate.Value));
            }

            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Address1", person.Address1));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Primary", person.EveningPhone));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Email", person.EmailAddress));
            // The limit and order values are passed through unchanged; the command decides how
            // many rows to return and in what order.
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@Limit", limit));
            dbParameters.Add(this.ProviderFactory.CreateInputParameter("@OrderBy", orderBy));


            var people = GetList<Person>(cmdText, dbParameters);

            
            return people;
        }
        /// <summary>
        /// Runs the transmittal select with no parameters and returns the rows straight from
        /// GetList.
        /// </summary>
        public List<Person> SelectAllForTransmittal()
        {
            const string cmdText = "usp_Person_SelectAllForTransmittal";
            var dbParameters = new List<DbParameter>();

            return GetList<Person>(cmdText, dbParameters);
        }
    }
}
