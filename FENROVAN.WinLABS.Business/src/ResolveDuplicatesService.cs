/*
 * Resolves imported entities against records already in the database, so that incoming ids that
 * duplicate or refer to existing rows are redirected to those rows. ResolveDuplicateEntity
 * dispatches on the runtime type of the entity to a type-specific resolver, then runs
 * ResolveForeignKeys over the result. Resolvers look for an existing match by business key, record
 * the pairing of import id to existing id in a MergingImportMap when none is stored yet, and
 * attach a validation message to the imported entity. Later lookups of an imported id first check
 * that the id exists and otherwise fall back to that stored map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.Unimplemented;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Business
{
	public class ResolveDuplicatesService : BaseService, IResolveDuplicatesService
	{
		private readonly IPersonService _personService;
		private readonly ICenterService _centerService;
		private readonly IMembershipProductService _productService;
		private readonly IOBSessionService _obSessionService;
		private readonly IZipCodeService _zipCodeService;
		private readonly IMergingImportMapService _mergingImportMapService;
		private readonly IMultiExistsService _existingService;

		public ResolveDuplicatesService
		(
			IConfiguration config
			, IPersonService personService
			, ICenterService centerService
			, IMembershipProductService productService
			, IOBSessionService obSessionService
			, IZipCodeService zipCodeService
			, IMultiExistsService existingService
			, IMergingImportMapService mergingImportMapService
		)
			: base (config)
		{
			this._personService = personService;
			this._centerService = centerService;
			this._productService = productService;
			this._obSessionService = obSessionService;
			this._zipCodeService = zipCodeService;
			this._existingService = existingService;
			this._mergingImportMapService = mergingImportMapService;
		}

		/// <summary>
		/// Reflection cache of foreign-key properties, keyed by BaseTransmittalCodeNumber rather
		/// than by CLR type, so types sharing a code share whichever map was built first; it lives
		/// as long as the service instance.
		/// </summary>
		private readonly Dictionary<int, ClassPropKeyMap> _classMaps = new Dictionary<int, ClassPropKeyMap>();

		public ResolveDuplicateResponse ResolveDuplicateEntity(EntityBase entity)
		{
			var response = new ResolveDuplicateResponse();
			response.Entity = entity;
			short? systemOfRecordId = null;
			if (entity is ISystemOfRecord) systemOfRecordId = ((ISystemOfRecord)entity).SystemOfRecordId;

			// These checks are independent ifs, not else-ifs, so an entity matching several types
			// runs each matching resolver, and the last one assigns response.Entity. Only
			// BowlerMembership receives systemOfRecordId.
			if (entity is BowlerAchievement) { response.Entity = ResolveDuplicateBowlerAchievement(entity as BowlerAchievement); }
			if (entity is BowlerAverage) { response.Entity = ResolveDuplicateBowlerAverage(entity as BowlerAverage); }
			if (entity is MembershipProduct) { response.Entity = ResolveDuplicateMembershipProduct(entity as MembershipProduct); }
			if (entity is BowlerMembership) { response.Entity = ResolveDuplicateBowlerMembership(entity as BowlerMembership, systemOfRecordId); }
			if (entity is Center) { response.Entity = ResolveDuplicateCenter(entity as Center); }
			if (entity is OBOfficer) { response.Entity = ResolveDuplicateOBOfficer(entity as OBOfficer); }
			if (entity is OBParticipant) { response.Entity = ResolveDuplicateOBParticipant(entity as OBParticipant); }
			if (entity is OBSession) { response.Entity = ResolveDuplicateObSession(entity as OBSession); }
			if (entity is Person) { response.Entity = ResolveDuplicatePerson(entity as Person); }
			if (entity is ZipCode) { response.Entity = ResolveDuplicateZipCode(entity as ZipCode); }

			// Runs after the type-specific step, so foreign keys are rewritten on whatever entity
			// the resolver returned.
			ResolveForeignKeys(response.Entity);
			return response;
		}

		public BowlerAchievement ResolveDuplicateBowlerAchievement(BowlerAchievement entity)
		{
			// The result is assigned even when it is null, which happens only if OBSessionId was
			// null to begin with.
			entity.OBSessionId = ResolveOBSession(entity.OBSessionId);

			long? personId = ResolvePerson(entity.PersonId);
			if (personId.HasValue) entity.PersonId = personId.Value;

			return entity;
		}

		public BowlerAverage ResolveDuplicateBowlerAverage(BowlerAverage entity)
		{
			entity.OBSessionId = ResolveOBSession(entity.OBSessionId);

			long? personId = ResolvePerson(entity.PersonId);
			if (personId.HasValue) entity.PersonId = personId.Value;


			return entity;
		}

		public OBOfficer ResolveDuplicateOBOfficer(OBOfficer entity)
		{
			long? obSessionId = ResolveOBSession(entity.OBSessionId);
			if (obSessionId.HasValue)
				entity.OBSessionId = obSessionId.Value;

			long? personId = ResolvePerson(entity.PersonId);
			if (personId.HasValue) entity.PersonId = personId.Value;

			return entity;
		}
		
		public OBParticipant ResolveDuplicateOBParticipant(OBParticipant entity)
		{
			long? obSessionId = ResolveOBSession(entity.OBSessionId);
			if (obSessionId.HasValue)
				entity.OBSessionId = obSessionId.Value;

			long? personId = ResolvePerson(entity.PersonId);
			if (personId.HasValue) entity.PersonId = personId.Value;

			return entity;
		}

		public Person ResolveDuplicatePerson(Person entity)
		{
			// A duplicate needs a match on both national ID parts and both name parts. Unlike the
			// center resolver, entity.Id is left unchanged here, and only the flag, the map and
			// the validation message record the match.
			var dupli = _personService.GetByNationalIDFNameLName(entity.NationalIDPrefix, entity.NationalIDSuffix, entity.FirstName, entity.LastName);
			if (dupli != null && dupli.Id != entity.Id)
			{
				entity.XmitChangeFlag = true;

				MergingImportMap map = GetMergingImportMap(entity);
				if (map == null)
				{
					SaveMergingImportMap(entity, dupli, "person");
				}
			}
			return entity;
		}

		public Center ResolveDuplicateCenter(Center entity)
		{
			Center dupli = this._centerService.GetByCertificationNo(entity.CertificationNo);
			// No center with this certification number means the entity is new and is returned as
			// is.
			if (dupli == null) return entity;
			if (dupli.Id != entity.Id)
			{
				entity.XmitChangeFlag = true;
				MergingImportMap map = GetMergingImportMap(entity);
				if (map == null)
				{
					SaveMergingImportMap(entity, dupli, "center");
				}
				// Must come after SaveMergingImportMap, which reads entity.Id as the import id;
				// overwriting it first would store the existing id on both sides of the map.
				entity.Id = dupli.Id;
			}
			return entity;
		}

		public MembershipProduct ResolveDuplicateMembershipProduct(MembershipProduct entity)
		{
			// Products are never matched by content: the first time an import id is seen, a new
			// product is saved; later, it is mapped to that saved product.
			MergingImportMap map = GetMergingImportMap(entity);
			if (map == null)
			{
				map = new MergingImportMap();
				map.SystemOfRecordId = 0;
				// The import id is captured before Id is reset to 0, which makes Save insert a new
				// product whose id is then read back for ObjectId. The map's SystemOfRecordId is
				// fixed at 0.
				map.ImportObjectId = entity.Id;
				entity.Id = 0;
				_productService.Save(entity);

				map.ObjectId = entity.Id;
				map.ImportObjectType = entity.BaseTransmittalCodeNumber;
				this._mergingImportMapService.Save(map);
			}
			else
			{
				entity.Id = DataConverter.GetLong(map.ObjectId);
			}
			return entity;
		}

		public OBSession ResolveDuplicateObSession(OBSession entity)
		{
			OBSession dupli = null;
			MergingImportMap map;
			
			// A duplicate search happens only when SanctionNo, BowlingYear and Season are all
			// present; otherwise dupli stays null and only the center id is resolved.
			if (entity.SanctionNo != null)
			{
				if (entity.BowlingYear.HasValue && !string.IsNullOrEmpty(entity.Season))
				{
					dupli = this._obSessionService.GetBySanctionSeasonAndYear(entity.SanctionNo.Value, entity.Season, entity.BowlingYear)
					.FirstOrDefault();
				}
			}

			if (dupli != null && dupli.Id != entity.Id)
			{
				entity.XmitChangeFlag = true;
				map = GetMergingImportMap(entity);
				if (map != null)
				{
					// Only an already stored map redirects Id; on the first encounter the map is
					// saved, and Id keeps its imported value.
					entity.Id = Convert.ToInt64(map.ObjectId);
				}
				else
				{
					SaveMergingImportMap(entity, dupli, "obsession");
				}
			}

			if (entity.CenterId != null)
			{
				// ResolveCenter throws ArgumentOutOfRangeException for a CenterId of zero or less,
				// and nothing in this class catches it.
				entity.CenterId = ResolveCenter(entity.CenterId.Value);
			}
			
			return entity;
		}

		private BowlerMembership ResolveDuplicateBowlerMembership(BowlerMembership entity, short? systemOfRecordId)
		{
			long? obSessionId;
			long? personId;
			long? membershipProductId;

			// Only a positive session id is resolved, and the entity is changed only if the
			// resolved id is also positive; a null or zero id is kept unchanged.
			if (entity.OBSessionId > 0 && entity.OBSessionId != null)
			{
				obSessionId = ResolveOBSession(entity.OBSessionId);
				if (obSessionId > 0 && obSessionId != null)
				{
					entity.OBSessionId = obSessionId;
				}
			}

			personId = ResolvePerson(entity.PersonId);
			if (personId.HasValue) entity.PersonId = personId.Value;

			membershipProductId = ResolveMembershipProduct(entity.MembershipProductId, systemOfRecordId);
			if (membershipProductId.HasValue) entity.MembershipProductId = membershipProductId.Value;

			return entity;
		}


		/// <summary>
		/// Order of preference: the id itself if a session with it exists, then the ObjectId of a
		/// stored map for this import id, then the original id unchanged. A null id gives null.
		/// </summary>
		private long? ResolveOBSession(long? obsessionIdToLoadNullable)
		{
			if (obsessionIdToLoadNullable == null) return null;

			long obsessionIdToLoad = obsessionIdToLoadNullable.Value;
			if (this._existingService.Exists<OBSession>(obsessionIdToLoad)) return obsessionIdToLoad;


			MergingImportMap map = GetMergingImportMap<OBSession>(obsessionIdToLoad);
			long? returnId = GetReturnIdFromMergingMap(map, obsessionIdToLoad);
			return returnId;
		}

		/// <summary>
		/// Same order as ResolveOBSession: existing id, then mapped id, then the original.
		/// </summary>
		private long? ResolvePerson(long personIdToLoad)
		{
			if (this._existingService.Exists<Person>(personIdToLoad)) return personIdToLoad;

			MergingImportMap map = GetMergingImportMap<Person>(personIdToLoad);
			long? returnId = GetReturnIdFromMergingMap(map, personIdToLoad);
			return returnId;
		}

		private long? ResolveCenter(long centerIdToLoad)
		{
			if (centerIdToLoad <= 0) throw new ArgumentOutOfRangeException("centerIdToLoad");
			if (this._existingService.Exists<Center>(centerIdToLoad)) return centerIdToLoad;

			MergingImportMap map = GetMergingImportMap<Center>(centerIdToLoad);
			long? returnId = GetReturnIdFromMergingMap(map, centerIdToLoad);
			return returnId;
		}

		/// <summary>
		/// Existence is checked by loading the product rather than through the exists service. The
		/// map lookup is scoped to the system of record; a null systemOfRecordId matches only maps
		/// whose SystemOfRecordId is also null, since lifted equality treats null == null as true.
		/// </summary>
		private long? ResolveMembershipProduct(long membershipProductIdToLoad, short? systemOfRecordId)
		{
			MembershipProduct membershipProduct = this._productService.Get(membershipProductIdToLoad, true);
			if (membershipProduct != null)
			{
				return membershipProductIdToLoad;
			}
			MergingImportMap map = GetMergingImportMap<MembershipProduct>(membershipProductIdToLoad, systemOfRecordId);
			long? returnId = GetReturnIdFromMergingMap(map, membershipProductIdToLoad);
			return returnId;
		}

		/// <summary>
		/// Only flags the duplicate with a validation message; no map is saved and the entity is
		/// not changed.
		/// </summary>
		public EntityBase ResolveDuplicateZipCode(ZipCode entity)
		{
			if (this._zipCodeService.Exists(entity.Code, entity.City, entity.State))
			{
				var message = new ValidationMessage("Duplicate Zip Code found.", ValidationIssueType.Exception);

				entity.ValidationMessages.Add(message);
			}
			return entity;
		}

		#region -- Private Functions ------------------------------------



		/// <summary>
		/// SystemOfRecordId keeps its default when the entity does not implement ISystemOfRecord.
		/// The map is saved before the message is added, e.g. entityName "center" gives "Duplicate
		/// center found.".
		/// </summary>
		private void SaveMergingImportMap(EntityBase importingEntity, EntityBase existingEntity, string entityName)
		{
			var map = new MergingImportMap();

			if (importingEntity is ISystemOfRecord)
			{
				map.SystemOfRecordId = ((ISystemOfRecord)importingEntity).SystemOfRecordId;
			}

			map.ImportObjectId = importingEntity.Id;
			map.ImportObjectType = importingEntity.BaseTransmittalCodeNumber;
			map.ObjectId = existingEntity.Id;
			_mergingImportMapService.Save(map);



			string message = string.Format("Duplicate {0} found.", entityName);
			var validationMessage = new ValidationMessage(message, ValidationIssueType.Exception);
			importingEntity.ValidationMessages.Add(validationMessage);

		}

		/// <summary>
		/// With no map, the caller's original id is passed back, so an unresolved id passes through
		/// unchanged rather than becoming null.
		/// </summary>
		private long? GetReturnIdFromMergingMap(MergingImportMap map, long? originalId)
		{
			if (map != null)
			{
				return map.ObjectId;
			}
			return originalId;
		}


		/// <summary>
		/// Built once per transmittal code: every public property gets an entry, with one key per
		/// ForeignKeyAttribute (inherited ones included) and an empty key list for the rest.
		/// </summary>
		private ClassPropKeyMap GetClassMap(EntityBase entity)
		{
			if (entity == null) return null;

			if (!_classMaps.ContainsKey(entity.BaseTransmittalCodeNumber))
				{
				ClassPropKeyMap classMap = new ClassPropKeyMap();
				classMap.EntityType = entity.GetType();
				classMap.PropertyKeyMaps = new List<PropKeyMap>();
		
				PropertyInfo[] propInfos = classMap.EntityType.GetProperties();
		
				foreach (PropertyInfo p in propInfos)
				{
					PropKeyMap propMap = new PropKeyMap();
					propMap.PropertyInfo = p;
					propMap.Keys = new List<PropKeyMapInfo>();

					var attributes = p.GetCustomAttributes(typeof (ForeignKeyAttribute), true).OfType<ForeignKeyAttribute>();
					foreach (ForeignKeyAttribute foreignAttr in attributes)
					{
						PropKeyMapInfo key = new PropKeyMapInfo();
						key.PrimaryKeyTable = foreignAttr.PrimaryKeyTable;
						propMap.Keys.Add(key);
					}
					classMap.PropertyKeyMaps.Add(propMap);
				}
				_classMaps.Add(entity.BaseTransmittalCodeNumber, classMap);
			}
		
			return _classMaps[entity.BaseTransmittalCodeNumber];
		}



		/// <summary>
		/// For every foreign-key property whose referenced type yields a transmittal code, its
		/// value is looked up as an import id of that type, and a mapped ObjectId replaces it.
		/// Example: a property marked with table Person holding 42, and a Person map with
		/// ImportObjectId 42 and ObjectId 7, is set to 7.
		/// </summary>
		private void ResolveForeignKeys(EntityBase entity)
		{
			try
			{
				ClassPropKeyMap classMap = GetClassMap(entity);
				if (classMap == null) return;


				foreach (PropKeyMap propertyMap in classMap.PropertyKeyMaps)
				{
					foreach (PropKeyMapInfo key in propertyMap.Keys)
					{
						int? transmittalCode = GetAssociatedEntityTransmittalCode(classMap, key);
						if (transmittalCode != null)
						{
							PropertyInfo prop = propertyMap.PropertyInfo;
							object valueObj = prop.GetValue(entity, null);
							long? value = DataConverter.GetNullableLong(valueObj);
							if (value != null)
							{
								MergingImportMap map = GetMergingImportMap(value.Value, transmittalCode);
								if (map != null)
								{
									prop.SetValue(entity, map.ObjectId, null);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and swallowed, so properties rewritten before the failure
				// keep their new values and the entity is still returned.
				Logger.Error(ex);
			}
		}


		/// <summary>
		/// Resolves the referenced table name to a type in the entity's own namespace and assembly,
		/// then creates an instance of it only to read its code. The result, null included, is
		/// cached on the key.
		/// </summary>
		private int? GetAssociatedEntityTransmittalCode(ClassPropKeyMap classMap, PropKeyMapInfo key)
		{
			if (key.HasTransmittalCode) return key.TransmittalCode;

			string typeText = string.Format("{0}.{1}", classMap.EntityType.Namespace, key.PrimaryKeyTable);

			// If no such type exists, GetType returns null and Activator.CreateInstance throws,
			// which ResolveForeignKeys logs; the key then stays uncached and is tried again on the
			// next call.
			Type type = classMap.EntityType.Assembly.GetType(typeText);
			EntityBase entMap = Activator.CreateInstance(type) as EntityBase;
			int? transmittalCode = null;
			if (entMap != null) transmittalCode = entMap.BaseTransmittalCodeNumber;
			
			key.HasTransmittalCode = true;
			key.TransmittalCode = transmittalCode;

			return transmittalCode;
		}



		/// <summary>
		/// Matches on the entity's current Id and transmittal code, across every system of record.
		/// Each overload below loads the full map list through Get() and filters it in memory,
		/// taking the first match.
		/// </summary>
		private MergingImportMap GetMergingImportMap(EntityBase entity)
		{
			List<MergingImportMap> list = this._mergingImportMapService.Get();
			var map = list.FirstOrDefault(
				m => m.ImportObjectId == entity.Id && m.ImportObjectType == entity.BaseTransmittalCodeNumber);
			return map;
		}


		private MergingImportMap GetMergingImportMap<TEntity>(long id)
			where TEntity : EntityBase, new()
		{
			var entity = new TEntity();
			List<MergingImportMap> list = this._mergingImportMapService.Get();
			var map = list.FirstOrDefault(
				m => m.ImportObjectId == id && m.ImportObjectType == entity.BaseTransmittalCodeNumber);
			return map;
		}


		/// <summary>
		/// Used for foreign keys, where the code comes from GetAssociatedEntityTransmittalCode
		/// instead of from an entity instance.
		/// </summary>
		private MergingImportMap GetMergingImportMap(long id, int? transmittalCodeNumber)
		{
			List<MergingImportMap> list = this._mergingImportMapService.Get();
			var map = list.FirstOrDefault(
				m => m.ImportObjectId == id && m.ImportObjectType == transmittalCodeNumber);
			return map;
		}


		/// <summary>
		/// Same as the generic lookup above, but it also requires SystemOfRecordId to equal the one
		/// given.
		/// </summary>
		private MergingImportMap GetMergingImportMap<TEntity>(long id, short? systemOfRecordId)
			where TEntity : EntityBase, new()
		{
			var entity = new TEntity();
			List<MergingImportMap> list = this._mergingImportMapService.Get();
			var map = list.FirstOrDefault(
				m => m.SystemOfRecordId == systemOfRecordId && m.ImportObjectId == id && m.ImportObjectType == entity.BaseTransmittalCodeNumber);
			return map;
		}



		#endregion -------------------------------------------------

	}
}
