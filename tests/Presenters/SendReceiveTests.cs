/*
 * Exercises the Send/Receive presenters and services with Moq mocks for their collaborators, and
 * checks what happens to files, lists and responses. Each fact builds its own mocks, so no test
 * depends on another. The one fact that touches disk makes a uniquely named folder under the temp
 * path and removes it at the end. Presenters get their view through the View property after
 * construction, and BoundView pairs a mock view with the view model the presenter works on. Two
 * facts drive the real PackageReceivedService and NDCTransmittalService with every constructor
 * argument mocked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Tests.Tools;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>Tools ▸ Send/Receive Data: the Data Sent list and deleting a received package.</summary>
    public class SendReceiveTests
    {
        [Fact]
        public void The_sent_list_opens_with_a_backup_and_no_transmittal_yet()
        {
            // The mocked Get returns exactly one package, so the builder's view model should hold
            // exactly that one entry.
            var service = new Mock<IPackageSentService>();
            service.Setup(s => s.Get()).Returns(new List<PackageSent> { new PackageSent { Id = 5, Topic = "Backup", CSZFileName = "000123BU.zip" } });

            // GetViewModel reads only from the service, so no view or presenter is needed to check
            // the list a screen opens with.
            var model = new PackageSentBuilder(service.Object).GetViewModel();

            Assert.Single(model.PackagesSent);
            // Nothing is selected when the list opens, so SelectedPackage stays null until a row
            // is picked.
            Assert.Null(model.SelectedPackage);
        }

        [Fact]
        public void Deleting_a_received_package_removes_its_file_from_the_inbox()
        {
            // A GUID in the folder name keeps repeated or parallel runs from sharing an inbox. The
            // presenter receives this same option object from the mocked options service, so it
            // looks in the folder created on the next line.
            var option = new ApplicationOption { LocationOfDataFiles = Path.Combine(Path.GetTempPath(), "winlabs-received-" + Guid.NewGuid().ToString("N")) };
            // Directory.CreateDirectory also creates any missing parent folders. The file name
            // matches the selected package's SCZFileName, so the presenter can find the file from
            // the record.
            var file = Path.Combine(Directory.CreateDirectory(option.InBoxFolder).FullName, "000123N7.scz");
            File.WriteAllText(file, "package");
            var options = new Mock<IApplicationOptionService>();
            options.Setup(o => o.GetOption()).Returns(option);
            var received = new Mock<IPackageReceivedService>();
            // Record deletion returns a new DeleteResponse with no error added to it.
            received.Setup(r => r.Delete(It.IsAny<PackageReceived>())).Returns(new DeleteResponse());
            var view = new BoundView<IPackagesReceivedView, PackageReceivedViewModel>(new PackageReceivedViewModel { SelectedPackage = new PackageReceived { Id = 3, SCZFileName = "000123N7.scz" } });
            // Answering yes to every confirmation lets Delete go ahead without a real dialog.
            view.View.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<bool>())).Returns(true);
            var builder = new Mock<IPackageReceivedBuilder>();
            // The builder hands back the view model it is given, so the presenter keeps working on
            // the one bound to the view.
            builder.Setup(b => b.Get(It.IsAny<PackageReceivedViewModel>())).Returns<PackageReceivedViewModel>(m => m);
            // Only the builder, the received-package service and the options service are set up.
            // The remaining collaborators are bare mocks whose members return default values.
            var presenter = new PackageReceivedPresenter(builder.Object, received.Object, new Mock<IPackageSentService>().Object, new Mock<IRestoreService>().Object,
                options.Object, new Mock<INDCReportService>().Object, new Mock<ITransmitService>().Object, new Mock<INDCTransmittalService>().Object, new Mock<IReportFactory>().Object) { View = view.View.Object };

            // Delete takes the package to remove from the view model's SelectedPackage.
            presenter.Delete();

            Assert.False(File.Exists(file));
            // The recursive delete removes the temp data folder and anything still inside it.
            Directory.Delete(option.LocationOfDataFiles, true);
        }

        [Fact]
        public void Cancelling_the_password_box_for_deleting_a_sent_package_deletes_nothing()
        {
            // The package is both in the list and the selection, so a delete would have to take it
            // out of PackagesSent.
            var package = new PackageSent { Id = 5, CSZFileName = "000123BU.zip" };
            var view = new BoundView<IPackagesSentView, PackageSentViewModel>(new PackageSentViewModel { PackagesSent = new SortableBindingList<PackageSent> { package }, SelectedPackage = package });
            var config = new Mock<FENROVAN.WinLABS.Common.IConfiguration>();
            // IsAdmin returning true selects the administrator path, on which the password box
            // starts filled.
            config.SetupGet(c => c.IsAdmin).Returns(true);
            // A stand-in service: the box starts filled for an administrator, and the user cancels it.
            var files = new Mock<ITransmitFileService>();
            // TransmitPassword returns a fixed string, and the test never checks its text.
            files.Setup(f => f.TransmitPassword(It.IsAny<string>())).Returns("stand-in");
            var input = new Mock<IGetInputFromUser>();
            // SetupAllProperties makes the mock keep property values, so the DialogResultView set
            // in the callback can be read back by the presenter.
            input.SetupAllProperties();
            // The callback runs when the presenter shows the box and records Cancel as the dialog
            // result.
            input.Setup(v => v.ShowDialog(It.IsAny<IBaseView>())).Callback(() => input.Object.DialogResultView = DialogResultView.Cancel);
            var service = new Mock<IPackageSentService>();
            // The null arguments are collaborators this cancelled path is expected not to use.
            var presenter = new PackageSentPresenter(null, service.Object, null, null, null, null, null, null, files.Object, null, config.Object) { View = view.View.Object };

            presenter.Delete(input.Object);

            // Times.Never checks that the service was never asked to delete. The count below
            // checks the view model side.
            service.Verify(s => s.DeletePackage(It.IsAny<PackageSent>()), Times.Never());
            Assert.Single(view.ViewModel.PackagesSent);
        }

        [Fact]
        public void A_received_package_whose_file_is_gone_from_the_inbox_is_reported_not_found()
        {
            var options = new Mock<IApplicationOptionService>();
            // The data location is the temp folder, and the file name below contains a fresh GUID,
            // so no such file is there.
            options.Setup(o => o.GetOption()).Returns(new ApplicationOption { LocationOfDataFiles = Path.GetTempPath() });
            // The real service is built with every dependency mocked. The sent-package service is
            // wrapped in Lazy because that is the type the constructor takes.
            var service = new PackageReceivedService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object,
                new Mock<FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation.IPackageReceivedValidationService>().Object,
                new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object, new Mock<FENROVAN.WinLABS.Data.IPackageReceivedProvider>().Object,
                new Mock<ILocalAssociationService>().Object, options.Object, new Mock<IDeletedObjectService>().Object,
                new Lazy<IPackageSentService>(() => new Mock<IPackageSentService>().Object), new Mock<ITransmitFileService>().Object,
                new Mock<ITransmittalReportService>().Object, new Mock<FENROVAN.WinLABS.Common.Services.IFileService>().Object, new Mock<INDCReportService>().Object);

            // The target stream stays empty; only the response is checked.
            var response = service.WriteToStream(new PackageReceived { SCZFileName = "missing-" + Guid.NewGuid().ToString("N") + ".scz" }, new MemoryStream());

            Assert.False(response.IsSuccessful);
            // The error text is matched as a substring, not compared whole.
            Assert.Contains("File not found", response.ErrorMessage);
        }

        [Fact]
        public void A_national_data_changes_import_whose_record_fails_to_save_is_not_reported_as_successful()
        {
            var received = new Mock<IPackageReceivedService>();
            // The callback writes two code:value lines into the MemoryStream and rewinds it to 0
            // so the import reads from the start. Without the rewind, a reader would begin at the
            // end and see nothing.
            received.Setup(s => s.WriteToStream(It.IsAny<PackageReceived>(), It.IsAny<MemoryStream>()))
                .Callback<PackageReceived, MemoryStream>((p, ms) =>
                {
                    // Each line is a transmit code and a value separated by a colon, with CRLF
                    // line ends.
                    var bytes = System.Text.Encoding.ASCII.GetBytes("0100:1\r\n0101:Smith\r\n");
                    ms.Write(bytes, 0, bytes.Length);
                    ms.Position = 0;
                })
                .Returns(new BaseResponse());
            var configurations = new Mock<FENROVAN.WinLABS.Business.ImportExport.ITransmitConfigurationService>();
            // Both codes used in the stream are present in the dictionary keyed by transmit code.
            configurations.Setup(c => c.GetDictionaryByTransmitCode()).Returns(new Dictionary<string, TransmitConfiguration>
            {
                { "0100", new TransmitConfiguration() }, { "0101", new TransmitConfiguration() }
            });
            var processing = new Mock<IImportEntityProcessingService>();
            // ProcessEntity returns the entity it was handed, or a new Person in the New state
            // when none was handed in. So both lines feed one entity.
            processing.Setup(p => p.ProcessEntity(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<ProcessedEntity>()))
                .Returns((string owner, string code, string value, ProcessedEntity last) => last ?? new ProcessedEntity(new Person(), EntityState.New));
            var saves = new Mock<IImportSaveService>();
            // Both processing steps pass the entity through unchanged.
            saves.Setup(s => s.ProcessMidSeasonBowlerAverageUpdate(It.IsAny<EntityBase>())).Returns<EntityBase>(e => e);
            saves.Setup(s => s.ProcessBowlingYear(It.IsAny<EntityBase>())).Returns<EntityBase>(e => e);
            // Every save returns this SaveResponse carrying an error, so the test checks that the
            // failure reaches the import's response.
            var refused = new SaveResponse();
            refused.AddErrorMessage("failed to save person.");
            saves.Setup(s => s.SaveEntity(It.IsAny<EntityBase>(), It.IsAny<int?>(), It.IsAny<PackageReceived>(), It.IsAny<Action<int>>())).Returns(refused);
            var service = new NDCTransmittalService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object,
                new Mock<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IImportExportScrubService>().Object, new Mock<INDCReportService>().Object,
                processing.Object, saves.Object, configurations.Object, new Lazy<ITransmitService>(() => new Mock<ITransmitService>().Object),
                new Mock<IApplicationOptionService>().Object, received.Object, new Mock<ILocalAssociationService>().Object,
                new Mock<FENROVAN.WinLABS.Business.Tools.IUploadErrorsToHqService>().Object, new Mock<FENROVAN.WinLABS.Business.Tools.ISendMigrationErrorEmailToHqService>().Object);

            // Import reads the package text through the mocked WriteToStream above.
            var response = service.Import(new PackageReceived { Id = 1, SequenceNo = 3, FileName = "N0003.scz" }, null);

            Assert.False(response.IsSuccessful);
        }
    }
}
