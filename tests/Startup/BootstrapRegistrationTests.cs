using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using Moq;
using StructureMap;
using StructureMap.Pipeline;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Startup
{
    /// <summary>
    /// The container the start-up builds (the scan of the program's assemblies and Bootstrap's own
    /// registrations): each registered service and each presenter can be created from it, and each
    /// registered view is a window the container can create.
    /// </summary>
    public class BootstrapRegistrationTests
    {
        /// <summary>
        /// Registered by the scan's name convention but never taken from the container: each is
        /// created with what only its caller has.
        /// </summary>
        private static readonly Type[] CreatedByTheirCallers =
        {
            // RebuildDatabaseService: new IbmService(new IbmProvider(the iSeries connection string)).
            typeof(FENROVAN.WinLABS.Business.IBM.IIbmService),
            // ReportViewerForm creates the viewer for the report it shows.
            typeof(FENROVAN.WinLABS.Reporting.Common.IReportViewer)
        };

        [Fact]
        public void Every_view_presenter_and_service_of_the_start_up_container_resolves()
        {
            var commonAppPath = Path.Combine(Path.GetTempPath(), "WinLABS.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(commonAppPath);
            var config = new Configuration
            {
                BaseConnectionString = "Data Source=127.0.0.1;Initial Catalog=master;Integrated Security=True",
                ActiveConnectionString = "Data Source=127.0.0.1;Initial Catalog=master;Integrated Security=True",
                ProviderName = "System.Data.SqlClient",
                ApplicationStartupPath = AppDomain.CurrentDomain.BaseDirectory,
                CommonAppPath = commonAppPath,
                CommonUserDocumentsPath = commonAppPath,
                MigrationErrorFtp = new FtpConfiguration()
            };

            var savedContainer = ServiceLocator.Container;
            var savedSeasonContainer = ServiceLocator.StartNewSeasonContainer;
            var failures = new List<string>();
            var created = new List<object>();
            try
            {
                // Without a window, as the -MigrationError run registers; a stand-in takes the main
                // window's place.
                Bootstrap.Register(null, config, false);
                ServiceLocator.RegisterInstance<IMainView>(new Mock<IMainView>().Object);
                var container = ServiceLocator.Retrieve<IContainer>();

                var registered = container.Model.PluginTypes
                                          .Where(f => f.PluginType.Namespace != null && f.PluginType.Namespace.StartsWith("FENROVAN")
                                                      && !f.PluginType.ContainsGenericParameters && f.Default != null
                                                      && !f.PluginType.Assembly.GetName().Name.EndsWith("Tests")
                                                      && !CreatedByTheirCallers.Contains(f.PluginType))
                                          .ToList();
                foreach (var family in registered)
                {
                    var concrete = family.Default.ReturnedType;
                    if (typeof(Control).IsAssignableFrom(concrete))
                    {
                        // Windows are not opened here (some read the database as they open): what
                        // their constructor takes must be in the container. A view's constructor
                        // asks for its presenter, which is checked below.
                        var constructor = concrete.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
                        var missing = constructor == null
                                          ? new[] { concrete }
                                          : constructor.GetParameters().Select(p => Unwrap(p.ParameterType))
                                                       .Where(t => t.IsPrimitive || t == typeof(string) || ((t.IsInterface || t.IsAbstract) && !container.Model.HasDefaultImplementationFor(t)))
                                                       .ToArray();
                        foreach (var type in missing)
                        {
                            failures.Add(family.PluginType.FullName + ": " + concrete.FullName + " needs " + type.FullName);
                        }
                        continue;
                    }
                    Resolve(family.PluginType, () => container.GetInstance(family.PluginType), created, failures);
                }

                // Presenters are built for their view, which hands itself in for each view
                // interface of the constructor (ServiceLocator.GetPresenter).
                var presenters = typeof(MainPresenter).Assembly.GetTypes()
                                                      .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && typeof(BasePresenter).IsAssignableFrom(t))
                                                      .Concat(new[] { typeof(ApplicationStateMachine) });
                foreach (var presenter in presenters)
                {
                    var args = new ExplicitArguments();
                    var constructor = presenter.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
                    foreach (var parameter in constructor.GetParameters().Where(p => typeof(IBaseView).IsAssignableFrom(p.ParameterType)))
                    {
                        var view = (Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(parameter.ParameterType));
                        args.Set(parameter.ParameterType, view.Object);
                    }
                    Resolve(presenter, () => container.GetInstance(presenter, args), created, failures);
                }
            }
            finally
            {
                foreach (var disposable in created.OfType<IDisposable>())
                {
                    try { disposable.Dispose(); } catch (Exception) { }
                }
                ServiceLocator.Container = savedContainer;
                ServiceLocator.StartNewSeasonContainer = savedSeasonContainer;
                Directory.Delete(commonAppPath, true);
            }

            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        private static Type Unwrap(Type type)
        {
            return type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Func<>) || type.GetGenericTypeDefinition() == typeof(Lazy<>))
                       ? type.GetGenericArguments()[0]
                       : type;
        }

        private static void Resolve(Type type, Func<object> create, List<object> created, List<string> failures)
        {
            try
            {
                created.Add(create());
            }
            catch (Exception ex)
            {
                // A constructor that reads the database got everything it needs from the
                // container; there is no database server on the machines the tests run on.
                for (var inner = ex; inner != null; inner = inner.InnerException)
                {
                    if (inner is System.Data.SqlClient.SqlException)
                    {
                        return;
                    }
                }
                failures.Add(type.FullName + ": " + ex.Message.Split('\n')[0]);
            }
        }
    }
}
