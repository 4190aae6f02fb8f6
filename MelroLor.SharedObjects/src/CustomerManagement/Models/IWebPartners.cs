/*
 * Declares a web partner record (id, name, remarks, link, active and default flags) plus methods
 * to load all partners, fetch one, and save, update or delete without arguments.
 */
using System.Collections.Generic;

namespace MelroLor.SharedObjects.CustomerManagement.Models
{
    public interface IWebPartners
    {
        int PartnerId { get; set; }
        string PartnerName { get; set; }
        string ParterRemarks { get; set; }
        bool IsActive { get; set; }
        bool IsDefault { get; set; }
        string PartnerWebLink { get; set; }
        IList<IWebPartners> LoadWebPartners();
        void SaveWebpartner();
        void DeleteWebPartner();
        void UpdateWebPartner();
        IWebPartners FetchPartnerRecord();
    }
}
