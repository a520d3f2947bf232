/*
 * Runs the start-up state machine and two presenters against the mocks held in this partial
 * class's fields (_machine, _mainView, _config, _sqlService, _databaseService). One start has a
 * listed database that cannot be updated, one association deletion finds its only data file in the
 * in-box, and one product wizard starts validation again when it closes. Each test checks what the
 * main view was told and either which state the machine ends in or which files are left on disk.
 */
using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Association;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// The workflow after start-up: a failed database upgrade and the product wizard that
    /// validation opens.
    /// </summary>
    public partial class StartupStateMachineTests
    {
        [Fact]
        public void A_failed_database_upgrade_at_start_up_leaves_no_association_open()
        {
            _sqlService.Setup(s => s.TestDatabase()).Returns(true);
            _config.SetupGet(c => c.NeedsSQLInstallationCheck).Returns(true);
            _databaseService.Setup(s => s.Get()).Returns(new List<Database> { new Database { Name = "Springfield", VersionNumber = "0.0.0.1" } });

            _machine.Start();

            _mainView.Verify(v => v.SendMessage(It.Is<string>(m => m.Contains("was not able to be updated"))), Times.Once());
            // After the failed update the machine must fall back to no loaded association rather
            // than loading Springfield.
            Assert.IsType<NoLoadedAssociationState>(_machine.CurrentState);
        }

        [Fact]
        public void Deleting_an_association_whose_data_files_are_all_in_its_in_box_asks_before_deleting_them()
        {
            // A fresh random folder under the temp path holds only the empty package in its Inbox
            // subfolder, and the test removes the whole folder at the end.
            var dataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var inBoxFile = Path.Combine(dataFolder, "Inbox", "package.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(inBoxFile));
            File.WriteAllText(inBoxFile, "");
            var options = new Mock<FENROVAN.WinLABS.Data.IApplicationOptionProvider>();
            options.Setup(o => o.GetOption()).Returns(new ApplicationOption { LocationOfDataFiles = dataFolder });
            var processing = new Mock<FENROVAN.WinLABS.WinForms.Forms.Tools.IProcessingView>();
            // ShowDialog raises ProcessArg with a ToolCompletedEventArg at once, so the processing
            // step ends inside the call and no window is needed.
            processing.Setup(p => p.ShowDialog()).Callback(() => processing.Raise(p => p.ProcessArg += null, (object)new FENROVAN.WinLabs.Presenters.EventArguments.ToolCompletedEventArg()));
            _mainView.Setup(v => v.CloseChildren(null)).Returns(true);
            var view = new Mock<IAssociationDeleteView>();
            view.SetupGet(v => v.MainView).Returns(_mainView.Object);
            // Only a question starting with "Are you sure" gets a yes. This loose mock answers
            // every other question with false, so the question about the in-box files is declined.
            view.Setup(v => v.AskYesNoQuestion(It.Is<string>(q => q.StartsWith("Are you sure")), false)).Returns(true);
            var presenter = new AssociationDeletePresenter(_config.Object, null, null, () => new Mock<IBackupService>().Object, () => _databaseService.Object,
                () => new ApplicationOptionService(_config.Object, null, null, options.Object, null), () => processing.Object, null,
                new Mock<IUSBCConfigurationManager>().Object) { View = view.Object };

            presenter.Delete(new Database { Name = "Lakeview" });

            // The package is still there because the question about the in-box files was answered
            // no.
            Assert.True(File.Exists(inBoxFile));
            Directory.Delete(dataFolder, true);
        }

        [Fact]
        public void Closing_the_product_wizard_that_validation_opened_validates_again()
        {
            _sqlService.Setup(s => s.TestDatabase()).Returns(true);
            GivenDatabases();
            _machine.Start();
            _machine.MoveToAssociationLoaded();
            var view = new Mock<IMembershipProductSearchView>();
            view.SetupGet(v => v.MainView).Returns(_mainView.Object);
            view.SetupGet(v => v.BindingView).Returns(new Mock<IBindingView<MembershipProductSearchViewModel>>().Object);
            var presenter = new MembershipProductSearchPresenter(new Mock<IMembershipProductSearchBuilder>().Object, null, null,
                                                                 () => new Mock<IMembershipProductWizardView>().Object) { View = view.Object };

            // WithValidationServices wraps the wizard call so that the validation it sets off can
            // run, and the test then checks the first message of that run.
            WithValidationServices(presenter.ShowWizardForFirstTime);

            // Validation ran again, and stopped at its first check (this database is newer than the program).
            _mainView.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("must be upgraded"))), Times.Once());
            Assert.IsType<NoLoadedAssociationState>(_machine.CurrentState);
        }
    }
}
