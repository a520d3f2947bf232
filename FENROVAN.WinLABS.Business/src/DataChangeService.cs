using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// An abstract Service class to handle services dealing with entity 
    /// that changes the state of persistent storage
    /// </summary>
    public abstract class DataChangeService<T> : BaseService, IDataChangeService<T>
        where T : class, IEntity
    {
        /// <summary>
        /// Optional: when null, Save never sets XmitChangeFlag, even for IXmitChange entities.
        /// </summary>
        private readonly IXmitChangeService<T> _xmitChangeService;
        private readonly IProvider<T> _provider;
        private readonly ICacheService _cacheService;
        private readonly IDeletedObjectService _deletedObjectService;
        private readonly IEntityDomainEvents _entityDomainEvents;
        /// <summary>
        /// Lazy so the validation service is built only when a save or delete actually validates,
        /// and never when SkipValidation is set.
        /// </summary>
        protected readonly Lazy<IValidationService<T>> ValidationService;
        private readonly IConfiguration _config;

        /// <summary>
        /// Static and shared by every closed generic type; it only answers type questions about T,
        /// so it holds no per-entity state.
        /// </summary>
        private static readonly TypeService _typeService = new TypeService();

        /// <summary>
        /// The cache for implementing services
        /// </summary>
        public ICacheService CacheService
        {
            get { return _cacheService; }
        }


        /// <summary>
        /// Non FENROVAN/WinLABS code should call this constructor when not in the composition root
        /// </summary>
        /// <param name="config"></param>
        /// <param name="provider"></param>
        /// <param name="validationService"></param>
        /// <param name="cacheService"></param>
        /// <param name="deletedObjectService"></param>
        protected DataChangeService(IConfiguration config, Lazy<IValidationService<T>> validationService,
            IProvider<T> provider, ICacheService cacheService, IDeletedObjectService deletedObjectService, IXmitChangeService<T> xmitChangeService = null)
            : base(config)
        {
            ValidationService = validationService;
            _xmitChangeService = xmitChangeService;
            _provider = provider;
            _cacheService = cacheService;
            _deletedObjectService = deletedObjectService;
            _config = config;
            // Resolved from the service locator rather than injected, so a registration must exist
            // before any derived service is constructed.
            _entityDomainEvents = ServiceLocator.GetObject<IEntityDomainEvents>(); 
        }

        /// <summary>
        /// Takes the validation service itself, as the services built by the container hand it.
        /// </summary>
        protected DataChangeService(IConfiguration config, IValidationService<T> validationService,
            IProvider<T> provider, ICacheService cacheService, IDeletedObjectService deletedObjectService, IXmitChangeService<T> xmitChangeService = null)
            : this(config, new Lazy<IValidationService<T>>(() => validationService), provider, cacheService, deletedObjectService, xmitChangeService)
        {
        }


        /// <summary>
        ///  Override when the derived class requires special handling prior to saving entities.
        ///  Good for child classes as specified. The base class has no responsibility for saving prior to base.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>BaseResponse.</returns>
        protected virtual BaseResponse SaveBeforeCore(T entity)
        {
            var response = new SaveResponse();
            return response;
        }


        /// <summary>
        /// Override when the derived class requires special handling after saving entities.
        /// If final save is expected to fail, do not save aniything in the overridden method that needs to be rolled back 
        ///   by the base classes saving depending on the implemenation decided by the business service. 
        ///   Transactions are in place to roll back but consider where it is most logical to save entities in the response 
        ///   and that the base classes won't continue to report successfully.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>BaseResponse.</returns>
        protected virtual BaseResponse SaveAfterCore(T entity)
        {
            var response = new SaveResponse();
            return response;
        }


        /// <summary>
        /// Override when the derived class requires special handling after saving entities.
        /// If final save is expected to return nothing, save responses in the business service class overriding the save method instead of SaveCore
        /// The save methods currently do not handle secondary entities being returned by saving or deleting
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected virtual void SaveCore(T entity)
        {
            // The provider returns the stored id; writing it back lets a new entity carry its real
            // id into the system-key step and the cache key.
            var id = _provider.Save(entity);
            entity.Id = id;
        }


        /// <summary>
        /// Validates and saves the data.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>EntityResponse.</returns>
        public SaveResponse Save(T entity)
        {
            var response = new SaveResponse();
            if (entity == null)
            {
                // A null entity gives a failed response with no Request set and touches neither
                // storage nor cache.
                response.AddResponse(BaseResponse.Failure);
                return response;
            }
            response.Request = entity;

            if (!SkipValidation)
            {
                var validationResult = ValidationService.Value.Validate(entity);
                response.ValidationMessages = validationResult.ValidationMessages;
                response.AddResponse(validationResult);
            }

            // this is being added here vs in child class as it is being referenced system wide (like IDeleteChange) 
            var xmitChange = entity as IXmitChange;
            // The flag is only ever raised here, never cleared, and it is set before the
            // validation result is checked, so it is set even when the save goes no further.
            if (xmitChange != null && _xmitChangeService != null)
            {
                bool hasXmitChange = _xmitChangeService.HasXmitChange(entity);
                if (hasXmitChange)
                {
                    xmitChange.XmitChangeFlag = true;
                }
            }

            if (response.IsSuccessful)
            {
                // Captured before the scope opens, so events are queued against the caller's
                // ambient transaction (null when there is none), not the inner scope.
                var transaction = System.Transactions.Transaction.Current;
                using (var transactionScope = TransactionUtils.CreateTransactionScope())
                {
                    // A failure reported by SaveBeforeCore or SaveAfterCore returns before the
                    // scope completes, so nothing is stored and no events are raised.
                    response.AddResponse(SaveBeforeCore(entity));
                    if (!response.IsSuccessful)
                    {
                        return response;
                    }
                    SaveCore(entity);
                    // NOTE: SORID and SORKEY should remain the last thing done before SaveAfterCore and not be modified in the overrides
                    //       External systems would like these to be invariant after the last save (such as SaveAfterCore)
                    ModifySystemKeys(entity);

                    response.AddResponse(SaveAfterCore(entity));
                    if (!response.IsSuccessful)
                    {
                        return response;
                    }
                    response.Payload = entity;
                    // Both the whole-list entry and the single-id entry are dropped so neither
                    // Get() nor Get(id) serves the old copy.
                    if (IsCacheable(entity))
                    {
                        CacheService.RemoveFromCache<T>();
                        var cacheKey = GetCacheIdKey(entity.Id);
                        CacheService.RemoveFromCache(cacheKey);
                    }
                    // Recorded inside the scope so the change date rolls back with the save.
                    var la = new LocalAssociationProvider(_config);
                    la.UpdateLastDataBaseChangeDate();
                    
                    transactionScope.Complete();
                }
                // Raised after the scope is disposed; if the scope threw, no events are raised.
                _entityDomainEvents.QueueAndRaiseEvents(transaction, entity, false);
            }

            return response;
        }

        /// <summary>
        /// Modifieds the system keys and calls SaveCore and updates the entity as necessary.
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void ModifySystemKeys(T entity)
        {
            var systemEntity = entity as ISystemOfRecord;
            if (systemEntity != null)
            {
                // The id step must run before the key step and before SaveAfterCore, and overrides
                // must not change either value afterwards.
                var idChanged = ModifiedSystemOfRecordId(systemEntity);
                if (idChanged)
                {
                    // A changed SystemOfRecordId is saved and the entity reloaded before the key
                    // is set; the reload rebinds only the local variable, so the final save writes
                    // the reloaded copy while the caller's entity is the one that received the
                    // key.
                    SaveCore(entity);
                    entity = Get(entity.Id);
                }
                ModifiedSystemOfRecordKey(systemEntity);
                SaveCore(entity);
            }
        }


        /// <summary>
        /// If the provided entity has a default SystemofRecordKey value is changed by setting it to Id
        /// </summary>
        /// <param name="systemEntity"></param>
        /// <returns>true if SystemOfRecordKey is modified</returns>
        private bool ModifiedSystemOfRecordKey(ISystemOfRecord systemEntity)
        {
            // Zero means unset; the key then defaults to the entity's own id, which is why it runs
            // only after SaveCore has assigned one.
            if (systemEntity.SystemOfRecordKey == 0)
            {
                systemEntity.SystemOfRecordKey = systemEntity.Id;
                return true;
            }
            return false;
        }


        /// <summary>
        /// If the provided entity has a default SystemofRecordId (value = 0) it is changed by setting it to the configured LocalAssociationNationalIdPrefix.
        /// </summary>
        /// <param name="systemEntity"></param>
        /// <returns>true if SystemOfRecordId is modified</returns>
        private bool ModifiedSystemOfRecordId(ISystemOfRecord systemEntity)
        {
            // Zero means unset; the configured prefix replaces it, and any non-zero value is left
            // unchanged.
            if (systemEntity.SystemOfRecordId == 0)
            {
                systemEntity.SystemOfRecordId = Configuration.LocalAssociationNationalIdPrefix;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Override when the derived class requires special handling during the deletion
        /// The base class has no responsibility for deleting prior to base.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>BaseResponse.</returns>
        protected virtual ChangeResponse DeleteCore(T entity)
        {
            var response = new DeleteResponse();
            response.DeletedId = entity.Id;
            // The provider reports what it changed; the response carries those changes back to the
            // caller.
            response.Changes = _provider.Delete(entity.Id);
            return response;
        }


        /// <summary>
        /// Override when the derived class requires special handling prior to deleting entities.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>BaseResponse.</returns>
        protected virtual ChangeResponse DeleteBeforeCore(T entity)
        {
            // The default reports no action, so that when it is merged the response stays
            // successful and the delete goes ahead.
            return NoActionResponse.NoAction;
        }


        /// <summary>
        /// Override when the derived class requires special handling after deleting entities.
        /// If final delete is expected to fail, do not delete aniything in the overridden method that needs to be rolled back 
        ///     by the base classes deletion depending on the implemenation decided by the business service.
        ///     Transactions are in place to roll back but consider where it is most logical to delete entities in the response 
        ///     and that the base classes won't continue to report successfully.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>BaseResponse.</returns>
        protected virtual ChangeResponse DeleteAfterCore(T entity)
        {
            return NoActionResponse.NoAction;
        }


        /// <summary>
        /// Validates for delete and delete the data.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>EntityResponse.</returns>
        public DeleteResponse Delete(T entity)
        {
            var response = new DeleteResponse();
            if (entity == null)
            {
                response.AddResponse(BaseResponse.Failure);
                return response;
            }
            response.Request = entity;

            if (!SkipValidation)
            {
                var validationResult = ValidationService.Value.ValidateDeletion(entity);
                response.AddResponse(validationResult);
            }

            if (response.IsSuccessful)
            {
                var transaction = System.Transactions.Transaction.Current;
                using (var transactionScope = TransactionUtils.CreateTransactionScope())
                {
                    // Each stage runs only while the response is still successful; the first
                    // failure skips the rest and leaves the scope incomplete, so everything rolls
                    // back.
                    response.AddResponse(DeleteBeforeCore(entity));
                    if (response.IsSuccessful)
                    {
                        // Set before DeleteCore so the id is reported even when an override
                        // replaces the default DeleteCore.
                        response.DeletedId = entity.Id;
                        var deleteResponse = DeleteCore(entity);
                        response.AddResponse(deleteResponse);
                    }
                    if (response.IsSuccessful)
                    {
                        response.AddResponse(DeleteAfterCore(entity));
                    }
                    if (response.IsSuccessful && IsXmitChange())
                    {
                        // Decided by the type T, not the instance, so every delete of an
                        // IXmitChange type records a transmit deletion.
                        response.AddResponse(_deletedObjectService.AddToTransmitDeletions(entity));
                    }
                    if (response.IsSuccessful)
                    {
                        transactionScope.Complete();
                    }
                }
                if (response.IsSuccessful)
                {
                    _entityDomainEvents.QueueAndRaiseEvents(transaction, entity, true);
                }
            }
            // Done outside the scope and only on success; both the list entry and the per-id
            // entry are dropped.
            if (response.IsSuccessful && IsCacheable())
            {
                // Both the generic list and the single-id entry are removed.
                CacheService.RemoveFromCache<T>();
                CacheService.RemoveFromCache(GetCacheIdKey(entity.Id));
            }

            return response;
        }


        /// <summary>
        /// Determines whether [is cachable].
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>true if ICachable type, false otherwise</returns>
        private bool IsCacheable(T entity)
        {
            var cachable = entity as ICacheable;
            if (cachable == null)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Determines whether [is cachable].
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <returns>true if ICachable type, false otherwise</returns>
        private bool IsCacheable()
        {
            return _typeService.IsType<T>(typeof(ICacheable));
        }


        /// <summary>
        /// Determines if T is IXmitChange.
        /// </summary>
        /// <typeparam name="T">The type.</typeparam>
        /// <returns>true if IXmitChange type, false otherwise</returns>
        private bool IsXmitChange()
        {
            return _typeService.IsType<T>(typeof(IXmitChange));
        }


        /// <summary>
        /// Determines whether transmittable.
        /// </summary>
        /// <returns><c>true</c> if transmittable; otherwise, <c>false</c>.</returns>
        private bool IsTransmittable()
        {
            return _typeService.IsType<T>(typeof(ITransmittable));
        }


        /// <summary>
        /// Gets the key for cache the specified id of an entity.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>string.</returns>
        private string GetCacheIdKey(long id)
        {
            // Example: an Achievement with id 42 gives the key "Achievement42".
            var key = $"{typeof(T).Name}{id}";
            return key;
        }


        /// <summary>
        /// Gets the specified identifier key.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="getFromContext">Flag indicating whether to get the Entity from the cache if the entity is cacheable.</param>
        /// <returns>T.</returns>
        public virtual T Get(long id, bool getFromContext = true)
        {
            // A non-cacheable type always reads from the provider, whatever the caller asked for.
            getFromContext = getFromContext && IsCacheable();

            // A new entity's id is never looked up in or added to the cache.
            if (getFromContext && id != EntityBase.NewId)
            {
                var key = GetCacheIdKey(id);
                var obj = CacheService.GetFromCache<T>(key);
                if (obj == null)
                {
                    obj = _provider.Get(id);
                    if (obj != null)
                    {
                        PrepareForGet(obj);
                    }
                    // A miss is cached even when the provider returned null, so the stored value
                    // is null and the next call misses and queries the provider again.
                    CacheService.AddToCache(key, obj);
                }
                return obj;
            }

            var dbEntity = _provider.Get(id);
            if (dbEntity != null)
            {
                PrepareForGet(dbEntity);
            }
            return dbEntity;


        }


        /// <summary>
        /// Gets a list of type T with the specified filter gleaned from context and database 
        /// and to cache if any are found in the database and the data is cacheable.
        /// </summary>
        /// <returns>List&lt;T&gt;.</returns>
        public virtual List<T> Get()
        {
            if (IsCacheable())
            {
                var data = CacheService.GetFromCache<List<T>>();

                if (data == null)
                {
                    // PrepareForGet runs before caching, so cached lists are already prepared and
                    // are not prepared again on a hit.
                    data = _provider.Get();
                    data = PrepareForGet(data);
                    CacheService.AddToCache(data);
                }

                return data;
            }
            var result = _provider.Get();
            result = PrepareForGet(result);
            return result;

        }


        /// <summary>
        /// Gets by ids.
        /// </summary>
        /// <param name="idList">The id list.</param>
        /// <returns>List&lt;T&gt;.</returns>
        public virtual List<T> Get(IEnumerable<long> idList)
        {
            if (IsCacheable())
            {
                // Only a cached full list is filtered here; on a miss the provider result is
                // returned without being cached.
                var data = CacheService.GetFromCache<List<T>>();

                if (data == null)
                {
                    data = _provider.Get(idList);
                    data = PrepareForGet(data);
                    return data;
                }

                // A null list on a cache hit returns an empty list; duplicate ids give each entity
                // once, in cache order.
                var ids = new HashSet<long>(idList ?? Enumerable.Empty<long>());
                return data.Where(x => ids.Contains(x.Id)).ToList();
            }
            var result = _provider.Get(idList);
            result = PrepareForGet(result);
            return result;

        }


        /// <summary>
        /// Gets a new list of T where each T represents a unique id within the idList (duplicates are ignored).
        /// </summary>
        /// <param name="idList">The id list.</param>
        /// <returns>List&lt;T&gt;.</returns>
        public List<T> Get(IEnumerable<Int64?> idList)
        {
            // Null ids are dropped before the lookup; a null idList itself throws here.
            IEnumerable<long> ids = idList.Where(x => x != null).Select(x => x.Value);
            return Get(ids);
        }


        /// <summary>
        /// Use to bypass mandatory Validation (seldomly used). FENROVAN/WinLABS must always validate.
        /// </summary>
        public bool SkipValidation { get; set; }


        /// <summary>
        /// PrepareForGet for a list of entities (the repsonsibility to ensure data is gotten from database and set appropriate data such as child instances and IsDirty)
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected virtual void PrepareForGet(T entity)
        {
        }


        /// <summary>
        /// PrepareForGet for a list of entities (the repsonsibility to ensure data is gotten from database and set appropriate data such as child instances and IsDirty)
        /// </summary>
        /// <param name="entities">The list.</param>
        /// <returns>List.</returns>
        protected virtual List<T> PrepareForGet(List<T> entities)
        {
            return entities;
        }


        /// <summary>
        /// Validates to be used for batch processing only.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <returns>List&lt;ValidationMessage&gt;.</returns>
        public ValidationResponse Validate(IEnumerable<T> entities)
        {
            return ValidationService.Value.Validate(entities);
        }


        /// <summary>
        /// Validates to be used for batch processing only.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>List&lt;ValidationMessage&gt;.</returns>
        public ValidationResponse Validate(T entity)
        {
            return ValidationService.Value.Validate(entity);
        }


        /// <summary>
        /// Validates to be used for batch deletion only.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <returns>List&lt;ValidationMessage&gt;.</returns>
        public ValidationResponse ValidateDeletion(IEnumerable<T> entities)
        {
            return ValidationService.Value.ValidateDeletion(entities);
        }


        /// <summary>
        /// Validates to be used for batch deletion only.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>List&lt;ValidationMessage&gt;.</returns>
        public ValidationResponse ValidateDeletion(T entity)
        {
            return ValidationService.Value.ValidateDeletion(entity);
        }
    }
}
