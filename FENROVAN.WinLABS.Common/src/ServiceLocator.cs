/*
 * Static access point for one shared ServiceLocatorContainer. Scan builds a StructureMap container
 * from the application's own assemblies and returns it wrapped; it does not assign Container, so
 * the caller must do that. The Register, Retrieve, RegisterInstance and parameterized GetObject
 * methods use Container without a null check. Only GetObject<TType>() and GetPresenter check
 * HasScanned first and return null when there is no scanned container.
 */
using System;
using StructureMap;
using StructureMap.Graph;

using System.Reflection;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Common
{
    /// <summary>
    /// Our main class that exposes the IoC container in these applications
    /// </summary>
    public static class ServiceLocator
    {
        /// <summary>
        /// Assigned by code outside this class; every forwarding method reads whatever it holds at
        /// call time.
        /// </summary>
        public static ServiceLocatorContainer Container = null;

        public static ServiceLocatorContainer StartNewSeasonContainer;

        public static bool HasScanned
        {
            get
            {
                // Scan passes true as the second argument when it wraps its container, and
                // Container.HasScanned reports the container's own state.
                return Container != null && Container.HasScanned;
            }
        }



        public static void Register<I, T>() where T : I
        {
            // Forwards to the current container; throws NullReferenceException while Container is
            // null.
            Container.Register<I, T>();
        }

        public static void RegisterSingleton<I, T>() where T : I
        {
            Container.RegisterSingleton<I, T>();

        }

        public static void Register(Type pluginType, Type concreteType)
        {
            Container.Register(pluginType, concreteType);
        }

        public static void RegisterContextItem<I, T>() where T : class, I, new()
        {
            Container.RegisterContextItem<I, T>();
        }

        public static void RegisterContextItem<I, T>(T item) where T : class, I
        {
            Container.RegisterContextItem<I, T>(item);
        }

        public static void RegisterContextItem<I, T>(Func<T> expression) where T : class, I
        {
            Container.RegisterContextItem<I, T>(expression);
        }

        public static void AddCallBack<T>(Action<T> callback) where T : class
        {
            Container.AddCallBack(callback);
        }

        public static T Retrieve<T>()
        {
            return Container.Retrieve<T>();
        }

        public static TType GetObject<TType>() where TType : class
        {
            //making sure the ServiceLocator has been scanned at least once before we try to retrieve anything out of it.
            if (!HasScanned)
                return null;

            return Container.GetObject<TType>();
        }
        public static TType GetObject<TType>(object parameter) where TType : class
        {
            // Unlike the parameterless overload, this does not check HasScanned.
            return Container.GetObject<TType>(parameter);
        }

        public static TType GetObjectByType<TType>(Type type, object parameter) where TType : class
        {
            return Container.GetObjectByType<TType>(type, parameter);
        }

        public static T Retrieve<T>(params object[] args)
        {
            return Container.Retrieve<T>(args);
        }

        public static void RegisterInstance<T>(T instance) where T : class
        {
            Container.RegisterInstance<T>(instance);
        }

        public static void RegisterInstance<I, T>(T instance) where T : class, I
        {
            Container.RegisterInstance<I, T>(instance);
        }

        public static void RegisterSingleton<T>(T instance) where T : class
        {
            Container.RegisterSingleton<T>(instance);
        }
  

        public static TPresenter GetPresenter<TPresenter>(Component view) where TPresenter : class
        {

            TPresenter presenter;
            {
                //when the ServiceLocator has not been scanned, there is no presenter for the view and we return null.
                if (!HasScanned)
                    return default(TPresenter);

                // A disposable presenter is tied to the view's Disposed event, so it is disposed
                // along with the view; calling this twice for one view subscribes twice.
                presenter = Container.GetPresenter<TPresenter>(view);
                var disposablePresenter = presenter as IDisposable;
                if (disposablePresenter != null)
                    view.Disposed += (s, e) => disposablePresenter.Dispose();
            }

            return presenter;
        }

        public static ServiceLocatorContainer Scan(TypeRegistration[] otherTypesToInclude = null)
        {
            // The configuration lambda runs inside the StructureMap constructor, so all the
            // scanning below happens while this statement runs.
            StructureMap.Container container = new StructureMap.Container(
                (c => c.Scan(scanner =>
                {
                    var dir = AppDomain.CurrentDomain.BaseDirectory;
                    // Only the application's own assemblies in the base directory are scanned,
                    // using the name filter in AssembliesFromPath.
                    AssembliesFromPath(scanner, @dir);

                    if (otherTypesToInclude != null)
                    {
                        // The extra convention adds registrations for each requested type
                        // alongside the default ones.
                        scanner.With(new TypeRegistrationService(otherTypesToInclude.ToList()));
                    }

                    // StructureMap's default convention maps an interface IFoo to a concrete Foo.
                    scanner.WithDefaultConventions();
                })));
          
            // Returns a new wrapper; the static Container is left unchanged.
            return new ServiceLocatorContainer(container , true);
        }


        /// <summary>
        /// Keeps a file whose path ends with FENROVAN.WinLABS.exe, ignoring case, or whose
        /// lower-cased name contains fenrovan.winlabs, ends with .dll and lacks the excluded
        /// substring. FENROVAN.WinLABS.Data.dll is kept; other.dll is not.
        /// </summary>
        private static void AssembliesFromPath(IAssemblyScanner scanner , string dir)
        {
            string[] files = Directory.GetFiles(dir);
            List<string> validFiles = new List<string>();

            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);
                if (fileName != null)
                {
                    // Tested on the full path, so any exe whose name merely ends with this text
                    // also matches.
                    var endsWithExe = file.EndsWith("FENROVAN.WinLABS.exe", StringComparison.InvariantCultureIgnoreCase);

                    var isLabsDll = fileName.ToLower().Contains("fenrovan.winlabs") && fileName.ToLower().EndsWith(".dll") && !fileName.ToLower().Contains("grapecity");

                    if (endsWithExe || isLabsDll)
                    {
                        validFiles.Add(file);
                    }
                }
            }

            foreach (var file in validFiles)
            {
                // Load errors are not caught here, so a matching file that cannot be loaded makes
                // Scan throw.
                scanner.Assembly(Assembly.LoadFrom(file));
            }
        }

         /// <summary>
         /// Broader variant that takes every .exe and .dll file in the folder.
         /// </summary>
         public static void AssembliesFromPath2(IAssemblyScanner scanner, string path)
        {
            string[] files = Directory.GetFiles(@path);

            // find all dlls and exe files
            var assemblyFiles =
                from file in files
                where
                    Path.GetExtension(file).Equals(".exe", StringComparison.OrdinalIgnoreCase) 
                    || Path.GetExtension(file).Equals(".dll", StringComparison.OrdinalIgnoreCase)
                select file;

            foreach (var file in assemblyFiles)
            {
                Assembly assembly = null;
                // A file that fails to load is skipped, so one bad file does not stop the scan.
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch
                {
                }

                // doesn't like to load some assemblies
                if (assembly != null)
                {
                    scanner.Assembly(assembly);
                }
            }
        }
    }

}
