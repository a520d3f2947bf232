/*
 * Imports a single line of an association people file and returns the people the import saves. The
 * Import helper writes the line to a temp file and wires the service to mocks. The existing-person
 * list is empty, the scrub step passes each entity through unchanged, and the person provider
 * records every Save. The tests check a blank birth date, the mapping of the two phone columns,
 * and a non-numeric id that throws instead of skipping the row.
 */
using System.Collections.Generic;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// Import ▸ Association People, the service with its person provider handed in.
    /// </summary>
    public class ImportAssociationPeopleTests
    {
        private static List<Person> Import(string line)
        {
            // A real file is used because the service reads from a path given in the request.
            var file = Path.GetTempFileName();
            File.WriteAllText(file, line);
            var personService = new Mock<IPersonService>();
            personService.Setup(p => p.Get()).Returns(new List<Person>());
            var scrub = new Mock<IImportExportScrubService>();
            // The scrub mock returns its argument cast to Person, so the saved values come from
            // parsing alone.
            scrub.Setup(s => s.CleanupEntityForImport<Person>(It.IsAny<EntityBase>())).Returns<EntityBase>(e => (Person)e);
            var provider = new Mock<IPersonProvider>();
            var saved = new List<Person>();
            // Each saved Person is added to the list that Import returns.
            provider.Setup(p => p.Save(It.IsAny<Person>())).Callback<Person>(saved.Add);
            var service = new ImportAssociationPeopleService(new Mock<IConfiguration>().Object, personService.Object, scrub.Object, provider.Object);
            try
            {
                // The two callbacks do nothing, since only the saved people are checked.
                service.ImportAssociationPeopleByFileName(new ImportAssociationPeopleRequest { ImportAssociationPeopleDataFilePath = file }, p => { }, () => { });
            }
            finally
            {
                // The temp file is deleted even when the import throws, which happens in the test
                // with the non-numeric id.
                File.Delete(file);
            }
            return saved;
        }

        [Fact]
        public void A_person_with_no_birth_date_is_saved_without_one()
        {
            // The fifteenth field, between the phone numbers and "F", is empty, and the person is
            // expected to be saved with a null Birthdate.
            var person = Assert.Single(Import("12,345678,Lee,Ann,,,1 Main St,,Town,ST,12345,US,555-1111,555-2222,,F,N,ann@example.com,\r\n"));
            Assert.Equal("Lee", person.LastName);
            Assert.Null(person.Birthdate);
        }

        [Fact]
        public void Each_phone_number_is_saved_from_its_own_column()
        {
            // The thirteenth field, 555-1111, is expected in EveningPhone, and the fourteenth,
            // 555-2222, in DaytimePhone.
            var person = Assert.Single(Import("12,345678,Lee,Ann,,,1 Main St,,Town,ST,12345,US,555-1111,555-2222,19800101,F,N,ann@example.com,\r\n"));
            Assert.Equal("555-1111", person.EveningPhone);
            Assert.Equal("555-2222", person.DaytimePhone);
        }

        [Fact]
        public void A_row_whose_id_is_not_a_number_stops_the_import_instead_of_being_skipped()
        {
            // The first field is "1A". The FormatException is expected to escape Import rather
            // than the row being dropped.
            Assert.Throws<System.FormatException>(() => Import("1A,345678,Lee,Ann,,,1 Main St,,Town,ST,12345,US,555-1111,555-2222,,F,N,ann@example.com,\r\n"));
        }
    }
}
