/*
 * Plain record of a template's id, name, body and type, held in public fields.
 */
namespace MelroLor.SharedObjects.StockManager.Helpers
{
    public class Templates
    {
        public int TemplateId;
        public string TemplateName;
        public string TemplateBody;
        public TemplateTypes TemplateTypes;
    }
}
