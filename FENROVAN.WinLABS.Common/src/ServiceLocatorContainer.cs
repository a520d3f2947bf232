/*
 * Wraps a StructureMap container with registration and lookup helpers. Registration goes through
 * Configure, Inject or AddType. Some lookups call GetInstance directly. Others first load an
 * argument object into ExplicitArguments under each interface it implements, so constructor
 * parameters typed by those interfaces receive it. HasScanned, fixed at construction, gates
 * GetObject, GetObjectByType, GetPresenter and CopyScan: when it is false they return null without
 * touching the container, while Retrieve ignores it. Disposing the wrapper disposes the wrapped
 * container.
 */
using System;
using StructureMap;
using StructureMap.Configuration.DSL;
using StructureMap.Pipeline;

namespace FENROVAN.WinLABS.Common
{
    public class ServiceLocatorContainer : IDisposable
    {
        private readonly IContainer _container;

        public ServiceLocatorContainer(IContainer container, bool hasScanned)
        {
            _container = container;
            HasScanned = hasScanned;
        }

        public bool HasScanned { get; private set; }

        public void Register<TInterface, T>() where T : TInterface
        {
            _container.Configure(x => x.For<TInterface>().Use<T>());
        }

        public void RegisterSingleton<TInterface, T>() where T : TInterface
        {
            _container.Configure(x => x.ForSingletonOf<TInterface>().Use<T>());
        }

        public void Register<TInterface, T, TParameter>(TParameter parameter) where T : TInterface
        {
            _container.Configure(x => x.For<TInterface>().Use<T>().Ctor<TParameter>().Is(parameter));
        }

        public void Register(Type pluginType, Type concreteType)
        {
            _container.Configure(c => c.AddType(pluginType, concreteType));
        }

        /// <summary>
        /// One instance is created now, at registration, and that same object serves each later
        /// request for I.
        /// </summary>
        public void RegisterContextItem<I, T>() where T : class, I, new()
        {
            _container.Configure(x => x.For<I>().Use(new T()));
        }

        public void RegisterContextItem<I, T>(T item) where T : class, I
        {
            _container.Configure(x => x.For<I>().Use(item));
        }

        public void RegisterContextItem<I, T>(Func<T> expression) where T : class, I
        {
            _container.Configure(x => x.For<I>().Use(() => expression()));
        }

        public T Retrieve<T>()
        {
            return _container.GetInstance<T>();
        }

        public TType GetObject<TType>() where TType : class
        {
            return HasScanned ? _container.GetInstance<TType>() : null;
        }

        public TType GetObject<TType>(object parameter) where TType : class
        {
            if (!HasScanned)
                return null;

            var args = new ExplicitArguments();

            // A parameter implementing IFoo and IBar is set under both, so a constructor may take
            // it as either. Its concrete type is not set here, unlike in GetObjectByType and
            // Retrieve.
            foreach (var value in parameter.GetType().GetInterfaces())
                args.Set(value, parameter);

            return _container.GetInstance<TType>(args);
        }

        public TType GetObjectByType<TType>(Type type, object parameter) where TType : class
        {
            if (!HasScanned)
                return null;

            var args = new ExplicitArguments();

            var parameterType = parameter.GetType();

            foreach (var value in parameterType.GetInterfaces())
                args.Set(value, parameter);

            args.Set(parameterType, parameter);

            // The lookup uses the name type.FullName, so it resolves only if type was registered
            // under that name.
            return (TType)_container.GetInstance(type, args, type.FullName);
        }

        public T Retrieve<T>(params object[] args)
        {
            // Only the first argument is used. An empty array throws IndexOutOfRangeException, and
            // any extra arguments are ignored.
            var param = args[0];

            var arg = new ExplicitArguments();
            // param is typed object, so this generic call sets it under System.Object, in addition
            // to its interfaces and concrete type below.
            arg.Set(param);

            var paramType = param.GetType();
            foreach (var value in paramType.GetInterfaces())
                arg.Set(value, param);
            arg.Set(paramType, param);

            var obj = _container.GetInstance<T>(arg);

            return obj;
        }

        public void RegisterInstance<T>(T instance) where T : class
        {
            _container.Inject(instance);
        }

        public void RegisterInstance<I, T>(T instance) where T : class, I
        {
            _container.Configure(x => x.For<I>().Singleton().Use(instance));
        }

        public void RegisterSingleton<T>(T instance) where T : class
        {
            _container.Configure(x => x.ForSingletonOf<T>().Use(instance));
        }

        public TPresenter GetPresenter<TPresenter>(object view) where TPresenter : class
        {
            if (!HasScanned)
                return null;

            var args = new ExplicitArguments();
            foreach (var value in view.GetType().GetInterfaces())
                args.Set(value, view);

            var presenter = _container.GetInstance<TPresenter>(args);

            // Presenters take their view through a settable View property, which this container
            // version does not fill from explicit arguments, so the view is handed on here.
            var viewProperty = typeof(TPresenter).GetProperty("View");
            // The view is assigned only when the presenter has a writable View property that
            // accepts it and is still null, so a view already supplied through the constructor is
            // kept.
            if (viewProperty != null && viewProperty.CanWrite && viewProperty.PropertyType.IsInstanceOfType(view)
                && viewProperty.GetValue(presenter, null) == null)
            {
                viewProperty.SetValue(presenter, view, null);
            }

            return presenter;
        }

        public void AddCallBack<T>(Action<T> callback) where T : class
        {
            _container.Configure(c => c.For<T>().OnCreationForAll(String.Empty, callback));
        }

        public ServiceLocatorContainer CopyScan()
        {
            if(!HasScanned)
                return null;

            // Only the plugin and returned types of each registered instance are copied. Instances
            // supplied as ready objects or with explicit constructor values are therefore rebuilt
            // from their types in the new container.
            var models = _container.Model.AllInstances;
            var registry = new Registry();
            
            foreach (var instance in models)
            {
                registry.Configure(g => g.AddType(instance.PluginType, instance.ReturnedType));
            }

            var container = new Container(registry);
            
            // The copy inherits HasScanned, which is true here because the guard above returned
            // otherwise.
            return new ServiceLocatorContainer(container, HasScanned);
        }

        public void Dispose()
        {
            _container.Dispose();
        }
    }
}
