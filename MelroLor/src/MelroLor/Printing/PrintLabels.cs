/*
 * Declares an internal implementation of IPrintLabels that adds no members of its own.
 */
using MelroLor.SharedObjects.PrinterManagement;

namespace MelroLor.Printing
{
    internal class PrintLabels : IPrintLabels
    {
    }
}
