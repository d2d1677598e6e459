/*
 * Handles the contact form once validation passes. It sends two HTML emails through Mail.SendMail,
 * each built from a template file on disk: a confirmation to the visitor and a notification to the
 * site's mailbox. Each send returns a status string. Any failure is added as an extra validator,
 * so the page's validation summary shows it. The visitor is redirected to the thanks page only
 * when both sends succeed.
 */
using System;

namespace Norsaro
{
    public partial class Contact : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Stops before any mail goes out if the form's own validators failed.
            if (!Page.IsValid)
                return;
            // Start Email to customer

            jallevio.BusinessLogic.Mail m = new jallevio.BusinessLogic.Mail();
            // Visitor copy: the form's email is the recipient, dfsName fills {FirstName}, and the
            // new Guid fills {Guid}.
            string strUserMessage = m.SendMail(
            Server.MapPath("ContactConfirmation.html"),
            System.Configuration.ConfigurationManager.AppSettings["MailServer"],
            "contact@brokerage.example",
            dfsEmail.Text,
            "mailer@mailhost.example",
            "<SMTP_PASSWORD>",
            "Thank You: Seaside Marine Brokerage",
            dfsName.Text,
            "",
            "",
            System.Guid.NewGuid(),
            "",
            "",
            "");

            // Start Email to Company

            jallevio.BusinessLogic.Mail mbox = new jallevio.BusinessLogic.Mail();
            // The visitor's address is passed as sender, so it becomes From and ReplyTo on this
            // copy. Every form value is HTML-encoded here because Mail inserts messageContent into
            // {Message} as is.
            string strCompanyMessage = mbox.SendMail(
            Server.MapPath("ContactNotification.html"),
            System.Configuration.ConfigurationManager.AppSettings["MailServer"],
            dfsEmail.Text,
            "contact@brokerage.example",
            "mailer@mailhost.example",
            "<SMTP_PASSWORD>",
            "Contact Notification",
            "Seaside Marine Brokerage",
            "",
            Server.HtmlEncode(dfsName.Text) + "<br/>Phone Number:" + Server.HtmlEncode(dfsPhone.Text) + "<br/>Email Address:" + Server.HtmlEncode(dfsEmail.Text) + "Address:" + Server.HtmlEncode(dfsAddress.Text) + "City:" + Server.HtmlEncode(dfsCity.Text) + "State:" + Server.HtmlEncode(StateList.Text) + "Country:" + Server.HtmlEncode(CountryList.Text) + "Zip:" + Server.HtmlEncode(dfsZip.Text) + "Intrest" + Server.HtmlEncode(DDLIntrest.Text) + "Message:" + Server.HtmlEncode(dfsComments.Text),
            System.Guid.NewGuid(),
            "",
            "",
            "");

            // A result counts as success only if it equals Mail's exact success text. Any other
            // result adds a failing validator that carries the encoded error and turns
            // Page.IsValid false.
            foreach (string result in new[] { strUserMessage, strCompanyMessage })
                Page.Validators.Add(new System.Web.UI.WebControls.CustomValidator { IsValid = result == "Email successfully sent.", ErrorMessage = Server.HtmlEncode(result) });
            // IsValid is reread after the validators above were added, so a failed send keeps the
            // visitor on the page.
            if (Page.IsValid)
                Response.Redirect("Thanks.html");
        }
    
    }
}
