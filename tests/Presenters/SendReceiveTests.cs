using System;
using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Tests.Forms12;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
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
            var service = new Mock<IPackageSentService>();
            service.Setup(s => s.Get()).Returns(new List<PackageSent> { new PackageSent { Id = 5, Topic = "Backup", CSZFileName = "000123BU.zip" } });

            var model = new PackageSentBuilder(service.Object).GetViewModel();

            Assert.Single(model.PackagesSent);
            Assert.Null(model.SelectedPackage);
        }
    }
}
