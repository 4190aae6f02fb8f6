using System;
using System.Collections.Generic;
using System.Linq;

namespace MelroLor.SharedObjects.CustomerManagement.Models
{
    public class WebPartners : IWebPartners
    {
        #region Properties
        public int PartnerId { get; set; }
        public string PartnerName { get; set; }
        public string ParterRemarks { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public string PartnerWebLink {get;set;}
        #endregion

        #region Methods
        /// <summary>
        /// Returns null, not an empty list, when the connection fails, the table has no rows or an
        /// exception is logged. Callers must check for null.
        /// </summary>
        public IList<IWebPartners> LoadWebPartners()
        {
            try
            {
                IList<IWebPartners> mList = null;
                if (DatabaseManager.ConnectToDataBase())
                {
                    System.Data.DataTable dt = DatabaseManager.ExecuteSelectStatement("SELECT a.PARTNER_ID, a.PARTNER_NAME, a.REMARKS FROM WEB_PARTNERS as a");
                    if (dt.Rows.Count > 0)
                    {
                        mList = new List<IWebPartners>();
                        for (int i = 0; i < dt.Rows.Count ; i++)
                        {
                            // Only the id, name and remarks are filled. IsActive, IsDefault and
                            // PartnerWebLink keep their defaults.
                            mList.Add (new WebPartners()
                            {
                                PartnerId = Convert.ToInt32(dt.Rows[i]["PARTNER_ID"]),

                                PartnerName= Convert.ToString(dt.Rows[i]["PARTNER_NAME"]), 
                                
                                ParterRemarks =Convert.ToString (dt.Rows[i]["REMARKS"])
                            });
                        }
                    }
                }
                return mList;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return null;
        }
        public void SaveWebpartner()
        { 
            // If the connection fails, nothing is saved and no error is raised.
            if (DatabaseManager.ConnectToDataBase())
            {
                DatabaseManager.ExecuteInsertStatement("INSERT INTO WEB_PARTNERS(PARTNER_NAME,REMARKS) VALUES('" + EscapeSql(PartnerName) + "','" + EscapeSql(ParterRemarks) + "')");
            }
        }

        public void DeleteWebPartner()
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                DatabaseManager.ExecuteUpdateStatement("Delete from WEB_PARTNERS WHERE PARTNER_ID=" + PartnerId.ToString());
            }
        }

        public void UpdateWebPartner()
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                DatabaseManager.ExecuteUpdateStatement("UPDATE WEB_PARTNERS SET PARTNER_NAME='" + EscapeSql(PartnerName) + "',REMARKS='" + EscapeSql(ParterRemarks) + "' WHERE PARTNER_ID=" + PartnerId.ToString());
            
            
            }
        }

        /// <summary>
        /// The returned object carries only name and remarks. Its PartnerId is 0, so callers
        /// needing the id must keep their own.
        /// </summary>
        public IWebPartners FetchPartnerRecord()
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                System.Data.DataTable dt = DatabaseManager.ExecuteSelectStatement("Select Partner_Name,Remarks from Web_Partners where Partner_Id=" + PartnerId.ToString());
                

                if (dt.Rows.Count >0)
                {
                    return new WebPartners()
                    {
                        PartnerName =dt.Rows [0]["PARTNER_NAME"].ToString(),
                        ParterRemarks =dt.Rows [0]["REMARKS"].ToString ()
                }; 

                }
                
            }

            return null;
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null stays null, and concatenating it yields '', so an empty string is
        /// stored.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
