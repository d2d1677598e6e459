/*
 * Sends one HTML email over SMTP from a template file and reports the outcome as a string instead
 * of throwing. SendMail reads the template, replaces {Token} placeholders with the supplied
 * values, and sends using explicit credentials. On any exception, ConcatenateError walks the
 * exception chain so the returned text includes every inner message. Callers detect success by
 * comparing against the exact success string.
 */
using System;
using System.Net.Mail;
using System.Net;
using System.IO;
using System.Security.Permissions;

namespace jallevio.BusinessLogic
{
    public class Mail
    {
        public string SendMail(string messageFile, 
            string mailServer, 
            string sender, 
            string recepient, 
            string authenticationUser, 
            string authenticationUserPassword, 
            string subject,
            string firstName,
            string LastName,
            string messageContent,
            Guid guid,
            string tel,
            string interest,
            string language)
        {
            // The client and message are created outside try so that finally can dispose both,
            // whether the send succeeds or fails.
            SmtpClient smtpMailServer = new SmtpClient();
            MailMessage message = new MailMessage();

            try
            {

                // File Io Permission
                FileIOPermission f = new FileIOPermission(FileIOPermissionAccess.Read, messageFile);
                // Asserts read access to the template path so the StreamReader below may open it
                // under code access security.
                f.Assert();

                smtpMailServer.Host = mailServer;
                smtpMailServer.Port = 25;

                //Set sender email address
                message.From = new MailAddress(sender);

                //Set recipient email address
                message.To.Add(recepient);
                
                // Replies go to whatever address the caller passed as sender.
                message.ReplyTo = new MailAddress(sender);

                //Set email subject
                message.Subject = subject;

                NetworkCredential SMTPUserInfo = new NetworkCredential(
                    authenticationUser, 
                    authenticationUserPassword);

                // Turned off so the NetworkCredential assigned next is used rather than the
                // process identity.
                smtpMailServer.UseDefaultCredentials = false;
                smtpMailServer.Credentials = SMTPUserInfo;

                //Set email priority
                message.Priority = MailPriority.Normal;

                //Disable Ssl
                smtpMailServer.EnableSsl = false;

                smtpMailServer.DeliveryMethod = SmtpDeliveryMethod.Network;

                //Set email to HTML 
                message.IsBodyHtml = true;

                //Set email body message
                string messageContents = string.Empty;
                using (StreamReader str = new StreamReader(messageFile))
                    messageContents = str.ReadToEnd();
                // Each token is replaced wherever it occurs. Every value except messageContent and
                // guid is HTML-encoded, so messageContent must already be safe HTML. {Email} is
                // filled from sender, not the recipient. A token missing from the template is
                // simply skipped, and spellings such as {Receipient} must match the template
                // exactly.
                message.Body = messageContents.Replace("{FirstName}",WebUtility.HtmlEncode(firstName)).Replace("{LastName}",WebUtility.HtmlEncode(LastName)).Replace("{Message}",messageContent).Replace("{Guid}",guid.ToString()).Replace("{Email}",WebUtility.HtmlEncode(sender)).Replace("{Tel}",WebUtility.HtmlEncode(tel)).Replace("{Interest}",WebUtility.HtmlEncode(interest)).Replace("{Language}",WebUtility.HtmlEncode(language)).Replace("{Receipient}",WebUtility.HtmlEncode(recepient));

                //Send email
                smtpMailServer.Send(message);

                // Callers compare against this exact text, so changing it breaks their success
                // checks.
                return "Email successfully sent.";
            }
            catch (Exception exc)
            {
                string errorMessage = "";
                ConcatenateError(exc, ref errorMessage);
                // For example, an SmtpException wrapping an IOException yields "Send Email
                // Failed." followed by both messages joined with no separator.
                return "Send Email Failed." + errorMessage;
            }
            finally
            {
                message.Dispose();
                smtpMailServer.Dispose();
            }
        }

        /// <summary>
        /// Appends this exception's message, then recurses into InnerException until it is null,
        /// outermost message first.
        /// </summary>
        static void ConcatenateError(Exception ex, ref string Message)
        {
            Message += ex.Message;
            if (ex.InnerException != null)
                ConcatenateError(ex.InnerException, ref Message);
        }
    }
}
