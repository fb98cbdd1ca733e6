// Stand-in for WCF RIA Services' client side (System.ServiceModel.DomainServices.Client): only what the
// generated DomainContext and entities call. Loads complete before Load returns (no Silverlight dispatcher).
namespace System.ServiceModel.DomainServices.Client
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Net;
    using System.Runtime.Serialization;
    using System.Xml;

    /// <summary>
    /// Base class of client entities. An entity held by a set without Edit refuses data-member changes.
    /// </summary>
    [DataContract]
    public abstract class Entity : INotifyPropertyChanged
    {
        internal EntitySet EntitySet;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual object GetIdentity()
        {
            return null;
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.EntitySet != null && (this.EntitySet.Operations & EntitySetOperations.Edit) == 0)
            {
                throw new InvalidOperationException(this.GetType().Name + "." + propertyName + " cannot be changed: its entity set does not allow Edit.");
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }
    }

    /// <summary>
    /// An entity's identity: equal for equal key values.
    /// </summary>
    public sealed class EntityKey
    {
        private readonly object[] keyValues;

        private EntityKey(object[] keyValues)
        {
            this.keyValues = keyValues;
        }

        public static EntityKey Create(params object[] keyValues)
        {
            return new EntityKey(keyValues);
        }

        public override bool Equals(object obj)
        {
            EntityKey other = obj as EntityKey;
            return other != null && this.keyValues.SequenceEqual(other.keyValues);
        }

        public override int GetHashCode()
        {
            return this.keyValues.Aggregate(17, (hash, value) => hash * 31 + (value == null ? 0 : value.GetHashCode()));
        }
    }

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    public abstract class EntitySet
    {
        internal EntitySet(EntitySetOperations operations)
        {
            this.Operations = operations;
        }

        internal EntitySetOperations Operations { get; private set; }
    }

    /// <summary>
    /// The entities of one type that a context holds, one per identity.
    /// </summary>
    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Dictionary<object, TEntity> byIdentity = new Dictionary<object, TEntity>();
        private readonly List<TEntity> entities = new List<TEntity>();

        internal EntitySet(EntitySetOperations operations) : base(operations)
        {
        }

        public int Count
        {
            get { return this.entities.Count; }
        }

        /// <summary>
        /// Returns the entity that the set holds for the identity of the given one, adding it when there is none.
        /// </summary>
        internal TEntity Merge(TEntity entity)
        {
            object identity = entity.GetIdentity();
            TEntity held;
            if (!this.byIdentity.TryGetValue(identity, out held))
            {
                held = entity;
                held.EntitySet = this;
                this.byIdentity.Add(identity, held);
                this.entities.Add(held);
            }
            return held;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// Holds a context's entity sets, one per entity type.
    /// </summary>
    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            this.entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(supportedOperations));
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)this.entitySets[typeof(TEntity)];
        }
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
        {
            this.QueryName = queryName;
            this.Parameters = parameters;
            this.HasSideEffects = hasSideEffects;
            this.IsComposable = isComposable;
        }

        public string QueryName { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }

        public bool HasSideEffects { get; private set; }

        public bool IsComposable { get; private set; }
    }

    /// <summary>
    /// Carries a context's queries to its domain service.
    /// </summary>
    public abstract class DomainClient
    {
        public abstract IEnumerable<TEntity> Query<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity;
    }

    /// <summary>
    /// Asks a DomainServiceHost for {serviceUri}/binary/{QueryName} and reads the entities from binary XML.
    /// </summary>
    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private readonly Uri serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            this.serviceUri = serviceUri;
        }

        /// <summary>
        /// This stub sends neither the query's Parameters nor HasSideEffects. RIA Services'
        /// WebDomainClient passes a query's parameters to the service.
        /// </summary>
        public override IEnumerable<TEntity> Query<TEntity>(EntityQuery<TEntity> query)
        {
            if (typeof(TContract).GetMethod("Begin" + query.QueryName) == null)
            {
                throw new InvalidOperationException(typeof(TContract).Name + " has no operation " + query.QueryName + ".");
            }
            using (WebClient web = new WebClient())
            using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(
                web.OpenRead(this.serviceUri + "/binary/" + query.QueryName), XmlDictionaryReaderQuotas.Max))
            {
                return (TEntity[])new DataContractSerializer(typeof(TEntity[])).ReadObject(reader);
            }
        }
    }

    public sealed class LoadOperation<TEntity> where TEntity : Entity
    {
        internal LoadOperation(IEnumerable<TEntity> entities, Exception error)
        {
            this.Entities = entities;
            this.Error = error;
        }

        /// <summary>
        /// The loaded entities, as the context's entity set holds them; none when the load failed.
        /// </summary>
        public IEnumerable<TEntity> Entities { get; private set; }

        public Exception Error { get; private set; }
    }

    /// <summary>
    /// Base class of generated domain contexts.
    /// </summary>
    public abstract class DomainContext
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        public EntityContainer EntityContainer
        {
            get { return this.entityContainer ?? (this.entityContainer = this.CreateEntityContainer()); }
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            // Only the method's presence is checked here, and the parameters are ignored. RIA
            // Services also validates the parameter values.
            if (this.GetType().GetMethod(methodName) == null)
            {
                throw new MissingMethodException(this.GetType().Name, methodName);
            }
        }

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters, hasSideEffects, isComposable);
        }

        /// <summary>
        /// Runs the query and merges its results into the entity set by identity; a failure leaves the set as it was.
        /// </summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            try
            {
                TEntity[] results = this.domainClient.Query(query).ToArray();
                if (results.Any(entity => entity.GetIdentity() == null))
                {
                    throw new InvalidOperationException("A loaded " + typeof(TEntity).Name + " has no identity.");
                }
                EntitySet<TEntity> entitySet = this.EntityContainer.GetEntitySet<TEntity>();
                return new LoadOperation<TEntity>(results.Select(entitySet.Merge).Distinct().ToList(), null);
            }
            catch (Exception e)
            {
                return new LoadOperation<TEntity>(Enumerable.Empty<TEntity>(), e);
            }
        }

        /// <summary>
        /// Loads as Load(query) does, then hands the finished operation to the callback.
        /// </summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            // This stub calls the callback before Load returns. In RIA Services, Load returns at
            // once and calls the callback later, when the load completes.
            LoadOperation<TEntity> load = this.Load(query);
            callback(load);
            return load;
        }
    }

    /// <summary>
    /// Named by generated service contracts as the result of their End operations.
    /// </summary>
    public sealed class QueryResult<T>
    {
    }

    /// <summary>
    /// Named by generated service contracts as their fault contract.
    /// </summary>
    public sealed class DomainServiceFault
    {
    }

    /// <summary>
    /// Marks an entity member whose original value travels back to the service.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
