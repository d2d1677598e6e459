/*
 * Tests the Mail class's SendMail against a live SMTP sink by reading the mail files stored in
 * MailDir and matching them by a unique visitor address. The site tests also use MailsWith and
 * NewVisitor to find the mails that the web form sends.
 */
using System;
using System.IO;
using System.Linq;
using jallevio.BusinessLogic;
using Xunit;

namespace Norsaro.Tests
{
    // Mails land in the repo's mail/new, kept there by the aiosmtpd that ./run.sh starts.
    public class MailTests
    {
        /// <summary>
        /// Five levels up from the test binaries' directory, then into mail/new.
        /// </summary>
        static readonly string MailDir = Path.GetFullPath(Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "mail", "new"));

        public static string[] MailsWith(string text)
        {
            // Before any mail is stored the directory may not exist, so that case counts as no
            // matches instead of throwing.
            if (!Directory.Exists(MailDir))
                return new string[0];
            return Directory.GetFiles(MailDir).Select(File.ReadAllText).Where(m => m.Contains(text)).ToArray();
        }

        public static string NewVisitor()
        {
            // Format N gives 32 hex digits without hyphens, so each call yields a fresh address
            // and a test sees only its own mails even if earlier runs left files behind.
            return "visitor-" + Guid.NewGuid().ToString("N") + "@visitor.example";
        }

        [Fact]
        public void SendMailFillsEveryPlaceholder()
        {
            var template = Path.GetTempFileName();
            File.WriteAllText(template, "{FirstName}|{LastName}|{Message}|{Email}|{Tel}|{Interest}|{Language}|{Receipient}");
            var visitor = NewVisitor();
            var result = new Mail().SendMail(template, "localhost", "sender@brokerage.example", visitor, "user", "password",
                "Subject", "Ann", "O'Neil & Co", "<b>message</b>", Guid.NewGuid(), "555 1234", "Selling", "English");
            // The template is deleted before asserting, so a failed assertion does not leave it in
            // the temp folder.
            File.Delete(template);

            Assert.Equal("Email successfully sent.", result);
            // The leading newline keeps Reply-To headers from matching, and Single requires
            // exactly one mail to this visitor.
            var mail = Assert.Single(MailsWith("\nTo: " + visitor));
            // The expected text has the last name HTML-encoded while the message keeps its tags,
            // {Email} holds the sender and {Receipient} holds the visitor.
            Assert.Contains("Ann|O&#39;Neil &amp; Co|<b>message</b>|sender@brokerage.example|555 1234|Selling|English|" + visitor, mail);
        }

        [Fact]
        public void SendMailWithoutTemplateReportsTheReasonAndSendsNothing()
        {
            var missing = Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N") + ".html");
            var visitor = NewVisitor();
            var result = new Mail().SendMail(missing, "localhost", "sender@brokerage.example", visitor, "user", "password",
                "Subject", "Ann", "", "", Guid.NewGuid(), "", "", "");

            Assert.StartsWith("Send Email Failed.", result);
            Assert.Contains(missing, result);
            // The failure must happen before anything is sent, so no stored mail may mention this
            // visitor.
            Assert.Empty(MailsWith(visitor));
        }
    }
}
