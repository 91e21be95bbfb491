/*
 * Checks the rules the client applies to message content and input files: which rows ImportData
 * keeps from the CSV and Excel files under Data, how clsSMSClient.MergeMessage fills placeholders,
 * how SMSMessage.SplitMessage cuts text into parts, and how Utilities.LogException appends to
 * rolling.log and optionally throws.
 */
using System;
using System.IO;
using System.Linq;
using Common;
using SMSClient.Classes;
using SMSClient.Data;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// Recipient import files, message merging and splitting, and the error log.
    /// </summary>
    public class MessageRuleTests
    {
        public MessageRuleTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void ImportCSV_KeepsOnlyValidCellNumbers()
        {
            // Two rows are expected, one with a name holding a comma, so a quoted CSV field is
            // kept whole; every imported customer comes back selected.
            var customers = ImportData.ImportCSV(Path.Combine("Data", "cells.csv"));

            Assert.Equal(new[] { "0821234567", "0837654321" }, customers.Select(c => c.Cell));
            Assert.Equal(new[] { "Anne", "Smith, Bob" }, customers.Select(c => c.Name));
            Assert.All(customers, c => Assert.True(c.Select));
        }

        [Fact]
        public void ImportExcel_KeepsOnlyValidCellNumbersFromTheSecondRow()
        {
            var customers = ImportData.ImportExcel(Path.Combine("Data", "cells.xlsx"));

            Assert.Equal(new[] { "0821234567", "0837654321" }, customers.Select(c => c.Cell));
            Assert.Equal(new[] { "Anne", "Bob" }, customers.Select(c => c.Name));
        }

        [Fact]
        public void MergeMessage_FillsTheCustomersPlaceholders()
        {
            Customer customer = new Customer { AccNo = "C001", Name = "Anne Smith", Salutation = "Mrs Smith", TradingName = "Anne's Shop" };

            // The input is trimmed and the three mixed-case placeholders are replaced with the
            // customer's fields. <Amount> and the lower-case <name> are left as written, so a
            // match must be exact in case.
            string merged = new clsSMSClient().MergeMessage(customer, " Dear <Salutation>, <TradingName> (<AccNo>) owes <Amount>. <name> ");

            Assert.Equal("Dear Mrs Smith, Anne's Shop (C001) owes <Amount>. <name>", merged);
        }

        [Fact]
        public void SplitMessage_CutsLongTextIntoNumberedParts()
        {
            // 200 five-letter words joined by single spaces make 999 characters, more than two
            // 440-character parts can hold, so at least three parts are needed.
            string text = string.Join(" ", Enumerable.Repeat("word", 200));

            var parts = SMSMessage.SplitMessage(text, 440);

            Assert.True(parts.Count > 1);
            Assert.All(parts, p => Assert.True(p.MessageText.Length <= 440));
            Assert.Equal(Enumerable.Range(1, parts.Count), parts.Select(p => p.MessageNumber));
            Assert.EndsWith("...", parts[0].MessageText);
            Assert.StartsWith("...", parts[1].MessageText);
            // Stripping the edge dots and all spaces from each part and joining them must give the
            // original words back, so nothing is lost at the cuts.
            Assert.Equal(text.Replace(" ", ""), string.Concat(parts.Select(p => p.MessageText.Trim('.').Replace(" ", ""))));
            Assert.Equal("no spaces", Assert.Single(SMSMessage.SplitMessage("no spaces", 440)).MessageText);
            // Text with no space is cut hard at the limit, 13 characters giving 10 and 3 with no
            // dots added; text shorter than the limit comes back as one unchanged part.
            Assert.Equal(new[] { "abcdefghij", "klm" }, SMSMessage.SplitMessage("abcdefghijklm", 10).Select(p => p.MessageText));
        }

        [Fact]
        public void LogException_AppendsToTheRollingLogWithoutRethrowing()
        {
            File.Delete("rolling.log");

            Utilities.LogException(new InvalidOperationException("First failure"), false);
            Utilities.LogException(new InvalidOperationException("Second failure"), false);

            string log = File.ReadAllText("rolling.log");
            Assert.Contains("First failure", log);
            Assert.Contains("Second failure", log);
            // With true, LogException throws a plain Exception whose message joins the outer and
            // inner messages with CRLF.
            Exception thrown = Assert.Throws<Exception>(() => Utilities.LogException(new InvalidOperationException("Forced", new Exception("Inner cause")), true));
            Assert.Equal("Forced\r\nInner cause", thrown.Message);
        }
    }
}
