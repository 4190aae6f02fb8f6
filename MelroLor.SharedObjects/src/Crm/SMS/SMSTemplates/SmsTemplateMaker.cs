using MelroLor.SharedObjects.Crm.Emails.EmailTemplates;

namespace MelroLor.SharedObjects.Crm.SMS.SMSTemplates
{
    /// <summary>
    /// The template maker for text messages: the same form, saving to MESSAGE_TEMPLATES.
    /// </summary>
    public class SmsTemplateMaker : EmailTemplateMaker
    {
        public SmsTemplateMaker()
        {
            TemplateTable = "MESSAGE_TEMPLATES";
            TemplateKind = "SMS";
        }
    }
}
