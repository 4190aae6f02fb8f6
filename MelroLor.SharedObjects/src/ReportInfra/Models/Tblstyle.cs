/*
 * Plain row class for a style entry: number, name, order, description, colour, price,
 * second-language text and picture. The Button fields are nullable ints and strings, so a row can
 * leave width, height, corner, colours and font size unset.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;


namespace MelroLor.SharedObjects.ReportInfra.Models
{
    public class Tblstyle
    {
        
        public Int16 Stylenumber { get; set; }
        public string Stylename { get; set; }
        public Int32 Styleorder { get; set; }
        public string Styledesc { get; set; }
        public string Stylecolour { get; set; }
        public double Styleprice { get; set; }
        public string Stylesecondlang { get; set; }
        public string Stylepicture { get; set; }       
        public int? Buttonwidth { get; set; }
        public int? Buttonheight { get; set; }
        public int? Buttoncorner { get; set; }
        public string Buttoncolor1 { get; set; }
        public string Buttoncolor2 { get; set; }
        public string Buttoncolor3 { get; set; }
        public int? Buttonfontsize { get; set; }

    }
}
