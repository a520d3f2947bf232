/*
 * Four tests cover membership and mailing services built on mocks. The season service loads
 * memberships for the people involved in one bulk call and then answers per-person lookups without
 * the memberships marked for deletion. Changing a mailing group owner re-saves each of the old
 * person's rows under the new person. A row is deleted only when the no-duplicates save returns a
 * different id. The builder's search fills its view model from the service, and the chartered
 * association import first blanks the status of existing associations, then saves each data line
 * of a quoted CSV file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// The bulk membership data the season start deletes memberships with, moving a duplicate
    /// person's mailing groups to the person kept, and Tools ▸ Import Chartered Associations.
    /// </summary>
    public class MembershipAndMailingTests
    {
        [Fact]
        public void Memberships_being_deleted_drop_out_of_their_owners_and_of_the_people_whose_primary_they_are()
        {
            var memberships = new Mock<IBowlerMembershipService>();
            var people = new Mock<IPersonService>();
            var owner = new Person { Id = 1 };
            // The sharer's primary membership is 10, which belongs to the owner, person 1.
            // Deleting it brings the sharer into the load.
            var sharer = new Person { Id = 2, PrimaryMembershipId = 10 };
            // The sharer is returned whatever ids are asked for, so the test does not depend on
            // how the service passes them.
            people.Setup(p => p.GetPersonsByPrimaryMembershipIds(It.IsAny<IEnumerable<long>>())).Returns(new List<Person> { sharer });
            // Only the requested people come back, so each GetPerson assertion shows that the
            // person was asked for.
            people.Setup(p => p.Get(It.IsAny<IEnumerable<long>>())).Returns<IEnumerable<long>>(ids => new[] { owner, sharer }.Where(p => ids.Contains(p.Id)).ToList());
            memberships.Setup(m => m.GetByPersonIds(It.IsAny<List<long>>())).Returns(new List<BowlerMembership>
            {
                new BowlerMembership { Id = 10, PersonId = 1 },
                new BowlerMembership { Id = 11, PersonId = 1 },
                new BowlerMembership { Id = 12, PersonId = 2 }
            });
            // Both services are passed as Lazy values, and the mocks are only created when the
            // season service first uses them.
            var season = new BowlerMembershipSeasonService(new System.Lazy<IBowlerMembershipService>(() => memberships.Object), new System.Lazy<IPersonService>(() => people.Object));

            // Membership 10 of person 1 is marked for deletion.
            season.InitializeToDelete(new List<BowlerMembership> { new BowlerMembership { Id = 10, PersonId = 1 } });

            // Person 1 owned memberships 10 and 11, and with 10 being deleted only 11 is expected
            // to remain.
            Assert.Equal(new long[] { 11 }, season.GetByPerson(1).Select(m => m.Id));
            // The sharer only pointed at membership 10 as primary, so their own membership 12 is
            // expected to stay.
            Assert.Equal(new long[] { 12 }, season.GetByPerson(2).Select(m => m.Id));
            Assert.Same(sharer, season.GetPerson(2));
            Assert.Same(owner, season.GetPerson(1));
            // A single GetByPersonIds call means the later per-person lookups are answered from
            // the data loaded here.
            memberships.Verify(m => m.GetByPersonIds(It.IsAny<List<long>>()), Times.Once());
        }

        [Fact]
        public void A_persons_mailing_groups_move_to_the_target_who_stays_in_each_group_once()
        {
            var provider = new Mock<IMailingGroupMemberProvider>();
            // Person 5 has two rows, one in mailing group 1 and one in mailing group 2.
            provider.Setup(p => p.GetMailingGroupMembersByPersonId(5)).Returns(new List<MailingGroupMember>
            {
                new MailingGroupMember { Id = 50, MailingGroupId = 1, PersonId = 5 },
                new MailingGroupMember { Id = 51, MailingGroupId = 2, PersonId = 5 }
            });
            // The target is already in group 2 (row 60); the no-duplicates save hands that row back.
            provider.Setup(p => p.SaveNoDups(It.IsAny<MailingGroupMember>())).Returns<MailingGroupMember>(m => m.MailingGroupId == 2 ? 60 : m.Id);
            var service = new MailingGroupMembersService(new Mock<IConfiguration>().Object, provider.Object);

            // Moves person 5's mailing group rows to person 6.
            var response = service.ChangeOwner(5, 6);

            Assert.True(response.IsSuccessful);
            // Both rows are expected to be saved with PersonId 6, one save for each group.
            provider.Verify(p => p.SaveNoDups(It.Is<MailingGroupMember>(m => m.PersonId == 6)), Times.Exactly(2));
            // The save for group 2 returned id 60 instead of 51, so the old row 51 is expected to
            // be deleted. The save for row 50 returned its own id, so that row was updated in
            // place and must not be deleted.
            provider.Verify(p => p.Delete(51));
            provider.Verify(p => p.Delete(50), Times.Never());
        }

        [Fact]
        public void Searching_a_mailing_groups_members_lists_the_open_groups_members()
        {
            // The search is expected to hand back this exact list, checked with Assert.Same.
            var members = new List<MailingGroupMember> { new MailingGroupMember { MailingGroupId = 7, PersonId = 3 } };
            var service = new Mock<IMailingGroupMembersService>();
            // Only group 7 is set up, and the view reports 7 as its group, which ties the search
            // to the group that is open.
            service.Setup(s => s.GetMembersDemogrpaphicsList(7)).Returns(members);
            var view = new Mock<FENROVAN.WinLabs.Presenters.Views.IMailingGroupMembersView>();
            view.SetupGet(v => v.MailingGroupId).Returns(7);
            var builder = new FENROVAN.WinLabs.Presenters.Builders.MailingGroupMembersBuilder(service.Object);

            // GetViewModel reads the group id from the view, and Search fills in that group's
            // members.
            var viewModel = builder.Search(builder.GetViewModel(view.Object));

            Assert.Same(members, viewModel.MailingGroupMembers);
        }

        [Fact]
        public void Importing_chartered_associations_blanks_the_old_status_and_saves_each_line_of_the_file()
        {
            var file = Path.GetTempFileName();
            // The file has a header line, a row with a comma inside quotes and four extra trailing
            // fields, and an unquoted row with doubled quotes inside a quoted field.
            File.WriteAllLines(file, new[]
            {
                "\"ASID\",\"NATAFF\",\"ASNO\",\"ASNAME\",\"STATE\",\"PREFIX\"",
                "\"101\",\"US\",\"12\",\"Lakeview, West\",\"OH\",\"123\",\"A\",\"\",\"\",\"T\"",
                "102,US,13,\"The \"\"Pines\"\"\",MI,124"
            });
            var saved = new List<Association>();
            var associations = new Mock<IAssociationService>();
            // Association 101 already exists with status "A". The import is expected to save it
            // once with a blank status before it reads the file.
            associations.Setup(a => a.Get()).Returns(new List<Association> { new Association { Id = 101, AssociationStatus = "A" } });
            // The callback records every saved association in order, the status reset first.
            associations.Setup(a => a.Save(It.IsAny<Association>())).Callback<Association>(a => saved.Add(a)).Returns(new SaveResponse());
            var scrub = new Mock<IImportExportScrubService>();
            scrub.Setup(s => s.CleanupEntityForImport<Association>(It.IsAny<EntityBase>())).Returns<EntityBase>(e => (Association)e);
            // The real ImportCharteredAssociationReader is used, so the quoting and the field
            // mapping are really parsed.
            var service = new ImportCharteredAssociationsService(new Mock<IConfiguration>().Object, associations.Object, scrub.Object, new ImportCharteredAssociationReader());

            try
            {
                var lines = service.ImportCharteredAssociationsDataByFileName(file, p => { });

                // The import is expected to return 3 for this three-line file.
                Assert.Equal(3, lines);
            }
            finally
            {
                File.Delete(file);
            }

            // Three saves are expected: the status reset of 101, then one for each of the two data
            // rows.
            Assert.Equal(3, saved.Count);
            // The first save is the existing association with its status blanked.
            Assert.Equal("", saved[0].AssociationStatus);
            Assert.Equal(new long[] { 101, 102 }, saved.Skip(1).Select(a => a.Id));
            // Both quoted names keep their contents: the inner comma in the first, and the doubled
            // quotes turned into single quotes in the second.
            Assert.Equal(new[] { "Lakeview, West", "The \"Pines\"" }, saved.Skip(1).Select(a => a.LocalAssociationName));
            // The sixth field becomes a short NationalIDPrefix.
            Assert.Equal(new short[] { 123, 124 }, saved.Skip(1).Select(a => a.NationalIDPrefix));
            // The first data row, which has the four extra fields, is expected to be saved as an
            // affiliate with a null NationalId.
            Assert.True(saved[1].Affiliate);
            Assert.Null(saved[1].NationalId);
            // The second data row stops after six fields, and its AssociationType is expected to
            // stay null.
            Assert.Null(saved[2].AssociationType);
        }
    }
}
