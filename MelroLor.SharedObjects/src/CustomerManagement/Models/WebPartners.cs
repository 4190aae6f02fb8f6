/*
 * Maps rows of the WEB_PARTNERS table to WebPartners objects and writes them back. Name and
 * remarks go through DatabaseManager's string-built statements. The default flag and web link go
 * through separate parameterized Npgsql commands on DatabaseManager.fbcon, so each load, save,
 * update and fetch makes an extra round trip. Each public method first calls ConnectToDataBase,
 * and the private helpers are only reached after it returns true.
 */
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
        /// <summary>
        /// Backs the REMARKS column.
        /// </summary>
        public string ParterRemarks { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public string PartnerWebLink {get;set;}
        #endregion

        #region Methods
        /// <summary>
        /// Returns null when the connection fails, when the table has no rows, or when any step
        /// throws. It returns a list only when at least one row exists.
        /// </summary>
        public IList<IWebPartners> LoadWebPartners()
        {
            try
            {
                // Starts as null rather than an empty list, so an empty table also yields null.
                IList<IWebPartners> mList = null;
                if (DatabaseManager.ConnectToDataBase())
                {
                    System.Data.DataTable dt = DatabaseManager.ExecuteSelectStatement("SELECT a.PARTNER_ID, a.PARTNER_NAME, a.REMARKS FROM WEB_PARTNERS as a");
                    if (dt.Rows.Count > 0)
                    {
                        mList = new List<IWebPartners>();
                        for (int i = 0; i < dt.Rows.Count ; i++)
                        {
                            // The id, name and remarks come from this query; IsDefault and
                            // PartnerWebLink are read by ReadDefaultAndLink. IsActive keeps its default.
                            var partner = new WebPartners()
                            {
                                PartnerId = Convert.ToInt32(dt.Rows[i]["PARTNER_ID"]),

                                PartnerName= Convert.ToString(dt.Rows[i]["PARTNER_NAME"]), 
                                
                                ParterRemarks =Convert.ToString (dt.Rows[i]["REMARKS"])
                            };
                            // Issues one more query per row, so a table of 5 partners costs 6
                            // queries.
                            partner.ReadDefaultAndLink(partner.PartnerId);
                            mList.Add(partner);
                        }
                    }
                }
                return mList;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the caller only sees the null
                // returned below.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return null;
        }
        public void SaveWebpartner()
        { 
            if (DatabaseManager.ConnectToDataBase())
            {
                // A null name or remarks concatenates as an empty string, so it is stored as ''
                // rather than NULL.
                DatabaseManager.ExecuteInsertStatement("INSERT INTO WEB_PARTNERS(PARTNER_NAME,REMARKS) VALUES('" + EscapeSql(PartnerName) + "','" + EscapeSql(ParterRemarks) + "')");
                // Treats the highest PARTNER_ID as the row just inserted. This object's PartnerId
                // is not updated with it.
                WriteDefaultAndLink(Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT MAX(PARTNER_ID) FROM WEB_PARTNERS")));
            }
        }

        public void DeleteWebPartner()
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                // Deletes by this object's PartnerId; an id with no matching row changes nothing.
                DatabaseManager.ExecuteUpdateStatement("Delete from WEB_PARTNERS WHERE PARTNER_ID=" + PartnerId.ToString());
            }
        }

        public void UpdateWebPartner()
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                // PartnerId must already hold the target row's id. The flag and link are then
                // rewritten for that same id.
                DatabaseManager.ExecuteUpdateStatement("UPDATE WEB_PARTNERS SET PARTNER_NAME='" + EscapeSql(PartnerName) + "',REMARKS='" + EscapeSql(ParterRemarks) + "' WHERE PARTNER_ID=" + PartnerId.ToString());
                WriteDefaultAndLink(PartnerId);
            
            
            }
        }

        /// <summary>
        /// The returned object carries the name, remarks, default flag and web link. Its PartnerId
        /// is 0, so callers needing the id must keep their own.
        /// </summary>
        public IWebPartners FetchPartnerRecord()
        {
            if (DatabaseManager.ConnectToDataBase())
            {
                // Looks up this object's PartnerId, not an id passed in.
                System.Data.DataTable dt = DatabaseManager.ExecuteSelectStatement("Select Partner_Name,Remarks from Web_Partners where Partner_Id=" + PartnerId.ToString());
                

                if (dt.Rows.Count >0)
                {
                    var partner = new WebPartners()
                    {
                        PartnerName =dt.Rows [0]["PARTNER_NAME"].ToString(),
                        ParterRemarks =dt.Rows [0]["REMARKS"].ToString ()
                }; 
                    // Reads the flag and link for this object's id into the new object.
                    partner.ReadDefaultAndLink(PartnerId);
                    return partner;

                }
                
            }

            return null;
        }

        /// <summary>
        /// Stores IsDefault (ISDEFAULT 1/0) and PartnerWebLink (WEB_LINK) on the partner's row.
        /// </summary>
        private void WriteDefaultAndLink(int partnerId)
        {
            var command = new Npgsql.NpgsqlCommand("UPDATE WEB_PARTNERS SET ISDEFAULT=@isDefault, WEB_LINK=@webLink WHERE PARTNER_ID=@partnerId", DatabaseManager.fbcon);
            command.Parameters.AddWithValue("@isDefault", IsDefault ? 1 : 0);
            // A null link is written as SQL NULL instead of being rejected.
            command.Parameters.AddWithValue("@webLink", (object)PartnerWebLink ?? DBNull.Value);
            command.Parameters.AddWithValue("@partnerId", partnerId);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads IsDefault and PartnerWebLink from the partner's row.
        /// </summary>
        private void ReadDefaultAndLink(int partnerId)
        {
            var command = new Npgsql.NpgsqlCommand("SELECT ISDEFAULT, WEB_LINK FROM WEB_PARTNERS WHERE PARTNER_ID=@partnerId", DatabaseManager.fbcon);
            command.Parameters.AddWithValue("@partnerId", partnerId);
            using (var reader = command.ExecuteReader())
            {
                // If no row matches, IsDefault and PartnerWebLink keep whatever values they
                // already had.
                if (reader.Read())
                {
                    // Only a stored 1 reads as true. NULL, 0 or 2 all give false.
                    IsDefault = !reader.IsDBNull(0) && reader.GetInt32(0) == 1;
                    PartnerWebLink = reader.IsDBNull(1) ? null : reader.GetString(1);
                }
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil inside the quoted literal. Null
            // passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
