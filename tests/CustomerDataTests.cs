/*
 * Drives the customer data classes against a test database: round trips for customers, groups and
 * areas, validation messages keyed by member name, trade references and owners, and the Pastel
 * text import with and without replacing existing customers. The constructor calls
 * TestDatabase.Create, and xUnit builds a new instance for every test, so it runs before each one.
 * The counts asserted assume that only the rows added by that test exist. The import tests write
 * pastel.txt in the working directory from lines built by PastelLine and read the results back
 * through CustomerData.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// Customers, their groups, areas, owners and trade references, and the Pastel import.
    /// </summary>
    public class CustomerDataTests
    {
        public CustomerDataTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void CustomerData_InsertsSelectsUpdatesAndDeletes()
        {
            CustomerGroupData.Insert(new CustomerGroup { GroupCode = "RET", Description = "Retail" });
            CustomerAreaData.Insert(new CustomerArea("NORTH", "Northern suburbs"));
            // The keys are read back from SelectAll; with one group and one area inserted, index 0
            // is that row.
            int groupID = CustomerGroupData.SelectAll()[0].GroupID;
            int areaID = CustomerAreaData.SelectAll()[0].AreaID;
            CustomerData.Insert(new Customer { AccNo = "C001", Name = "Anne", Cell = "0821234567", CustomerGroupID = groupID, CustomerAreaID = areaID });
            CustomerData.Insert(new Customer { AccNo = "C002", Name = "Bob", Cell = "0837654321", SMSOptOut = true });
            CustomerData.Insert(new Customer { AccNo = "C003", Name = "Carl" });

            // The lowercase "c001" still finds C001, so the test expects account lookups to ignore
            // case.
            Customer anne = CustomerData.SelectByAccountNo("c001");
            Assert.Equal("Anne", anne.Name);
            // The loaded customer must carry its group's description and its area's code, not only
            // their IDs.
            Assert.Equal("Retail", anne.CustomerGroupDescription);
            Assert.Equal("NORTH", anne.CustomerAreaCode);
            Assert.Equal("Anne", CustomerData.SelectByID(anne.CustomerID).Name);
            Assert.Equal(3, CustomerData.SelectAll().Count);
            // With false only C001 comes back, so Bob (opted out) and Carl (no cell) both drop
            // out; with true, two of the three are returned.
            Assert.Equal(new[] { "C001" }, CustomerData.SelectAllByCustomerCell(false).Select(c => c.AccNo));
            Assert.Equal(2, CustomerData.SelectAllByCustomerCell(true).Count);

            anne.Name = "Anne Smith";
            CustomerData.Update(anne);
            Assert.Equal("Anne Smith", CustomerData.SelectByID(anne.CustomerID).Name);

            CustomerData.Delete(anne.CustomerID);
            // After the delete, the lookup gives null rather than throwing.
            Assert.Null(CustomerData.SelectByAccountNo("C001"));
        }

        [Fact]
        public void CustomerValidation_RejectsADuplicateAccountAnOverlongFieldAndABadEmail()
        {
            CustomerData.Insert(new Customer { AccNo = "C001", Name = "Anne" });

            // One customer breaks three rules at once: its account repeats the one inserted above,
            // its name is 51 characters long, and its email has no @.
            ValidationResults results = new Customer { AccNo = "C001", Name = new string('x', 51), Email = "anne at shop" }.Validate();

            Assert.False(results.IsValid);
            Assert.Contains(results, r => r.Key == "AccNo" && r.Message == "This account is not unique");
            Assert.Contains(results, r => r.Key == "Name" && r.Message == "Maximum length is 50 characters");
            Assert.Contains(results, r => r.Key == "Email" && r.Message == "The email address is not in a valid format");
            Assert.True(new Customer { AccNo = "C002", Name = "Bob", Email = "bob@shop.example" }.Validate().IsValid);
            // Assert.Throws needs the exact type, so Insert must throw a plain Exception here, not
            // a subclass.
            Assert.Throws<Exception>(() => CustomerData.Insert(new Customer { AccNo = "C003", Name = "" }));
        }

        [Fact]
        public void GroupsAndAreas_AreKeptAndValidated()
        {
            CustomerGroupData.Insert(new CustomerGroup { GroupCode = "RET", Description = "Retail" });
            CustomerGroup group = CustomerGroupData.SelectAll().Single();
            group.Description = "Retail shops";
            CustomerGroupData.Update(group);
            Assert.Equal("Retail shops", CustomerGroupData.Select(group.GroupID).Description);
            Assert.False(CustomerGroupData.Validate(new CustomerGroup { GroupCode = "" }));
            CustomerGroupData.Delete(group.GroupID);
            Assert.Empty(CustomerGroupData.SelectAll());

            CustomerAreaData.Insert(new CustomerArea("NORTH", "Northern suburbs"));
            CustomerArea area = CustomerAreaData.SelectAll().Single();
            area.Description = "North";
            CustomerAreaData.Update(area);
            Assert.Equal("North", CustomerAreaData.Select(area.AreaID).Description);
            // NORTH already exists at this point, yet the only result read from
            // ValidationResultDetails after this call is for Description, so the repeated area
            // code is not reported.
            Assert.False(CustomerAreaData.Validate(new CustomerArea("NORTH", new string('x', 31))));
            Assert.Equal("Description", CustomerAreaData.ValidationResultDetails.Single().Key);
            Assert.Throws<Exception>(() => CustomerAreaData.Insert(new CustomerArea("", "No code")));
            CustomerAreaData.Delete(area.AreaID);
            Assert.Empty(CustomerAreaData.SelectAll());
        }

        [Fact]
        public void TradeReferenceInsert_ReturnsTheNewID()
        {
            // Both references are built with ID 0; Insert is expected to write the new key back
            // into the object passed.
            CustomerTradeRef first = new CustomerTradeRef(0, 7, "Supplier A", "1 Main Rd", "", "", "", "0111234567", "Dan", 5000, 0, 3);
            CustomerTradeRef second = new CustomerTradeRef(0, 7, "Supplier B", "2 Main Rd", "", "", "", "0117654321", "Eve", 2000, 0, 4);

            CustomerTradeRefData.Insert(first);
            CustomerTradeRefData.Insert(second);

            Assert.True(first.CustomerTradeRefID > 0);
            // The second key must be the first plus one, e.g. 5 then 6.
            Assert.Equal(first.CustomerTradeRefID + 1, second.CustomerTradeRefID);
            Assert.Equal("Supplier B", CustomerTradeRefData.SelectAllByCustomerID(7).Single(t => t.CustomerTradeRefID == second.CustomerTradeRefID).Name);
        }

        [Fact]
        public void OwnerSelectAll_RunsTheStoredProcedure()
        {
            CustomerOwnerData.Insert(new CustomerOwner(7, "Fred", "1 Main Rd", "", "", "", "0111234567", "7001015009087", 60, "Director"));

            // Single fails unless exactly one owner row exists, so SelectAll sees only this
            // insert.
            CustomerOwner owner = CustomerOwnerData.SelectAll().Single();

            Assert.Equal("Fred", owner.Name);
            Assert.Equal(60, owner.Shareholding);
            Assert.Equal("Director", owner.CompanyRole);
        }

        [Fact]
        public void PastelImport_AddsNewCustomersAndReplacesExistingOnesWhenAsked()
        {
            CustomerData.Insert(new Customer { AccNo = "P001", Name = "Old name" });
            File.WriteAllLines("pastel.txt", new[] { PastelLine("P001", "New name", "0821234567"), PastelLine("P002", "Second", "0831234567") });

            // Without replace, P001 keeps its old name while P002 is added, with its cell taken
            // from the 36th field.
            Assert.True(CustomerData.ImportPastelCustomers("pastel.txt", false));
            Assert.Equal("Old name", CustomerData.SelectByAccountNo("P001").Name);
            Assert.Equal("0831234567", CustomerData.SelectByAccountNo("P002").Cell);

            // With replace, P001 is overwritten and P002 is not added again, so the count stays at
            // 2.
            Assert.True(CustomerData.ImportPastelCustomers("pastel.txt", true));
            Assert.Equal("New name", CustomerData.SelectByAccountNo("P001").Name);
            Assert.Equal(2, CustomerData.SelectAll().Count);
        }

        [Fact]
        public void PastelImport_WritesTheErrorFileForAMalformedFile()
        {
            // Application.CommonAppDataPath ends in company, product and version folders; removing
            // three levels leaves the shared application-data folder where the import is expected
            // to write PastelImportErrors.txt.
            string errorFile = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(Application.CommonAppDataPath))), "PastelImportErrors.txt");
            // The file is deleted first, so its existence afterwards shows that this run wrote it.
            File.Delete(errorFile);
            // The second line has 3 fields instead of 43.
            File.WriteAllLines("pastel.txt", new[] { PastelLine("P001", "Good", "0821234567"), "P002,Only three,fields" });

            Assert.False(CustomerData.ImportPastelCustomers("pastel.txt", false));

            Assert.True(File.Exists(errorFile));
            // Even the well-formed first line is not imported: a single bad line rejects the whole
            // file.
            Assert.Empty(CustomerData.SelectAll());
        }

        /// <summary>
        /// One line of a Pastel customer export: 43 comma-separated fields, with the account in
        /// the 1st, the name in the 2nd, the cell number in the 36th and the e-mail in the 37th.
        /// </summary>
        private static string PastelLine(string accNo, string name, string cell)
        {
            // Unset fields stay empty, so each line always has 43 fields and 42 commas.
            string[] fields = Enumerable.Repeat("", 43).ToArray();
            fields[0] = accNo;
            // The name is wrapped in quotes; the test at the replace step expects "New name"
            // without them, so the import has to strip them.
            fields[1] = "\"" + name + "\"";
            fields[35] = cell;
            fields[36] = accNo.ToLower() + "@shop.example";
            return string.Join(",", fields);
        }
    }
}
