/*
 * Declares the TemplateTypes enum for the stock manager helpers.
 */
namespace MelroLor.SharedObjects.StockManager.Helpers
{
    public enum TemplateTypes
    {
    }
}
