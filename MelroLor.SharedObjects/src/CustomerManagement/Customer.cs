/*
 * Holds one customer record filled in by the caller and writes it to the CUSTOMERS and
 * CUSTOMER_ADDRESSES tables through DatabaseManager, building SQL text with each text value passed
 * through Escape. SaveCustomerInfo inserts a customer row and, if a positive id comes back, a
 * default address row, then returns both ids. UpdateCustomerInfo rewrites the customer row, then
 * uses CheckForExistingAddress to match CustomerAddress against stored rows: it updates the
 * address text of a match or inserts a new row. Both paths call Trim on most string properties and
 * read CustomerAddress, so these must be set before either call.
 */
using System;
using System.Data;
using System.Linq;

namespace MelroLor.SharedObjects.CustomerManagement
{
    public class Customer : ICustomer
    {
        public string First_Name { get; set; }
        public string Sur_Name { get; set; }
        public string Name { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public string Email { get; set; }
        public string DateJoined { get; set; }
        public string FlatNo { get; set; }
        /// <summary>
        /// HouseNo, Street and Building are stored in the POST_CODE_DISTRICT, POST_CODE_SECTOR and
        /// POST_CODE_SUB_SECTOR columns, both here and in address rows.
        /// </summary>
        public string HouseNo { get; set; }
        public string Building { get; set; }
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string GRE { get; set; }
        public string GRN { get; set; }
        public double Distance { get; set; }
        public string FullAddress { get; set; }
        public string AddressNotes { get; set; }
        public double DeliveryCharge { get; set; }
        /// <summary>
        /// Written to the COMMENTS column.
        /// </summary>
        public string DriverNotes { get; set; }
        public int PartnerId { get; set; }
        public string AdditionalInfo { get; set; }
        public bool NoMessage { get; set; }
        public bool IsMember { get; set; }
        public bool Hoax { get; set; }
        public string DOB { get; set; }
        /// <summary>
        /// Supplies the city, post code and other parts of the address row, while the customer row
        /// takes the Customer's own properties, except that UpdateCustomerInfo takes POST_CODE from
        /// here.
        /// </summary>
        public ICustomerAddress CustomerAddress { get; set; }

        /// <summary>
        /// ESCAPE A TEXT VALUE FOR USE IN A QUOTED SQL LITERAL
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string Escape(string value)
        {
            // Doubles each single quote so the value stays inside its quotes, e.g. O'Brien becomes
            // O''Brien; null passes through and is then formatted as empty text between the
            // quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// "Flat 2 / Rose Court 12 High Street Leeds ": the flat, then the other parts given, as the till
        /// builds a full address.
        /// </summary>
        public static string ComposeFullAddress(string flatNo, params string[] parts)
        {
            // Trim on a null flatNo throws; a blank flat adds nothing, so the " / " separator
            // appears only with a flat.
            string fullAddress = flatNo.Trim() == "" ? "" : flatNo.Trim() + " / ";
            foreach (string part in parts)
            {
                // Blank parts are skipped, but a null part throws.
                if (part.Trim() != "")
                    fullAddress = fullAddress + part.Trim() + " ";
            }
            // Each part keeps a trailing space: ("2", "Rose Court", "", "12 High St") gives "2 /
            // Rose Court 12 High St ", and all-blank input gives "".
            return fullAddress;
        }

        /// <summary>
        /// SAVE CUSTOMER INFO
        /// </summary>
        public Tuple<int,int> SaveCustomerInfo()
        {
            // FIRST_NAME and SURNAME are always inserted empty, and both dates come from the
            // database clock. The booleans become 0 or 1, and RETURNING CUSTOMER_ID makes the
            // scalar the new id. Every value here except Telephone is trimmed first, so a null one
            // throws before anything is written.
            string sCommand = string.Format(@"
    INSERT INTO CUSTOMERS (FIRST_NAME, SURNAME, TELEPHONE_NO, ADDRESS, COMMENTS, MEMBER, POST_CODE, DATE_JOINED, CUSTOMER_NAME, CITY, POST_CODE_DISTRICT, POST_CODE_SECTOR, POST_CODE_SUB_SECTOR, LAST_ORDER_DATE, DISTANCE, DELIVERY_CHARGE, NO_MESSAGES, HOAX, FLATNO, GRE, GRN, FULL_ADDRESS) 
    VALUES ('', '', '{0}', '{1}', '{2}', {3}, '{4}', CURRENT_TIMESTAMP, '{5}', '{6}', '{7}', '{8}', '{9}', CURRENT_TIMESTAMP, {10}, {11}, {12}, {13}, '{14}', '{15}', '{16}', '{17}') RETURNING CUSTOMER_ID",

    
    Escape(Telephone),
    Escape(FullAddress.Trim()),
    Escape(DriverNotes.Trim()),
    Convert.ToInt16(IsMember),
    Escape(PostCode.Trim()),
    Escape(Name.Trim()),
    Escape(City.Trim()),
    Escape(HouseNo.Trim()),
    Escape(Street.Trim()),
    Escape(Building.Trim()),
    Distance,
    DeliveryCharge,
    Convert.ToInt16(NoMessage),
    Convert.ToInt16(Hoax),
    Escape(FlatNo.Trim()),
    Escape(GRE.Trim()),
    Escape(GRN.Trim()),
    Escape(FullAddress.Trim())
);

            // A null scalar converts to 0, which skips the address insert.
            var cusId =Convert.ToInt32(DatabaseManager.ExecuteScalar(sCommand));
            var addressId = 0;

            if (cusId > 0)
            {
                // Marked as the default address (DEFAUL_ADDRESS 1); the address parts are taken
                // untrimmed from CustomerAddress, but the address text comes from this Customer's
                // FullAddress.
                sCommand = string.Format(@"
        INSERT INTO CUSTOMER_ADDRESSES (CUSTOMER_ID, ADDRESS, CITY, POST_CODE, POST_CODE_DISTRICT, POST_CODE_SECTOR, POST_CODE_SUB_SECTOR, DISTANCE, DELIVERY_CHARGE, DEFAUL_ADDRESS, FLATNO, GRE, GRN, FULL_ADDRESS) 
        VALUES ({0}, '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', {7}, {8}, 1, '{9}', '{10}', '{11}', '{12}') RETURNING ADDRESS_ID", 
                
                cusId,
                Escape(FullAddress.Trim()),
                Escape(this.CustomerAddress.City),
                Escape(this.CustomerAddress.PostCode),
                Escape(this.CustomerAddress.HouseNo),
                Escape(this.CustomerAddress.Street),
                Escape(this.CustomerAddress.Building),
                this.CustomerAddress.Distance,
                this.CustomerAddress.DeliveryCharge,
                Escape(this.CustomerAddress.FlatNo),
                Escape(this.CustomerAddress.GRE),
                Escape(this.CustomerAddress.GRN),
                Escape(FullAddress.Trim())
            );
                addressId = Convert.ToInt32(DatabaseManager.ExecuteScalar(sCommand));
            }
         
            // Item1 is the customer id and Item2 the address id; both are 0 when the customer
            // insert returned no id.
            return new Tuple<int, int>(cusId, addressId);
         }

        /// <summary>
        /// UPDATE CUSTOMER INFORMATION
        /// </summary>
        /// <param name="customerId"></param>
        public int UpdateCustomerInfo(int customerId)
        {
            // Rewrites every customer column, including the second and third phones, DOB and
            // AdditionalInfo, and resets LAST_ORDER_DATE to now. This runs before the address
            // lookup, so it stays applied whatever the address step does.
            DatabaseManager.ExecuteUpdateStatement("Update Customers set Address='" + Escape(FullAddress.Trim()) + "', Comments='" + Escape(DriverNotes) + "', Member=" + Convert.ToInt16(IsMember).ToString() + ", POST_CODE='" + Escape(this.CustomerAddress.PostCode) + "',CUSTOMER_NAME='" + Escape(Name) + "',CITY='" + Escape(City) + "',POST_CODE_DISTRICT='" + Escape(HouseNo) + "', POST_CODE_SECTOR='" + Escape(Street) + "', POST_CODE_SUB_SECTOR='" + Escape(Building) + "',LAST_ORDER_DATE=CURRENT_TIMESTAMP,DISTANCE=" + Distance.ToString() + ",DELIVERY_CHARGE=" + DeliveryCharge.ToString() + ", TELEPHONE_NO2='" + Escape(Telephone2) + "',TELEPHONE_NO3='" + Escape(Telephone3) + "',ADDITIONAL_INFO='" + Escape(AdditionalInfo) + "',NO_MESSAGES=" + Convert.ToInt16(NoMessage).ToString() + ", HOAX=" + Convert.ToInt16(Hoax).ToString() + ", DOB='" + Escape(DOB) + "',FLATNO='" + Escape(FlatNo) + "', GRE='" + Escape(GRE) + "',GRN='" + Escape(GRN) + "',FULL_ADDRESS='" + Escape(FullAddress.Trim()) + "' where Customer_Id=" + customerId.ToString());
            int addressId = CheckForExistingAddress(customerId);
            // 0 means either no matching row or a failed lookup; both lead to inserting a new row.
            if (addressId <= 0)
            {
                // Rows added here are not default (DEFAUL_ADDRESS 0). The insert returns no id, so
                // the next select takes the customer's highest ADDRESS_ID as the new row.
                DatabaseManager.ExecuteInsertStatement("INSERT INTO CUSTOMER_ADDRESSES (CUSTOMER_ID,ADDRESS,CITY,POST_CODE,POST_CODE_DISTRICT,POST_CODE_SECTOR,POST_CODE_SUB_SECTOR,DISTANCE,DELIVERY_CHARGE,DEFAUL_ADDRESS,FLATNO,GRE,GRN,FULL_ADDRESS) values(" + customerId.ToString() + ",'" + Escape(FullAddress.Trim()) + "','" + Escape(this.CustomerAddress.City) + "','" + Escape(this.CustomerAddress.PostCode) + "','" + Escape(this.CustomerAddress.HouseNo) + "','" + Escape(this.CustomerAddress.Street) + "','" + Escape(this.CustomerAddress.Building) + "'," + this.CustomerAddress.Distance.ToString() + "," + this.CustomerAddress.DeliveryCharge.ToString() + ",0,'" + Escape(this.CustomerAddress.FlatNo) + "','" + Escape(this.CustomerAddress.GRE) + "','" + Escape(this.CustomerAddress.GRN) + "','" + Escape(FullAddress.Trim()) + "')");
                DataTable dt = DatabaseManager.ExecuteSelectStatement("SELECT ADDRESS_ID FROM CUSTOMER_ADDRESSES WHERE Customer_Id = " + customerId.ToString() + " ORDER BY ADDRESS_ID DESC LIMIT 1");
                // With no rows returned, addressId stays 0.
                if (dt != null && dt.Rows.Count > 0)
                    addressId = Convert.ToInt32(dt.Rows[0]["ADDRESS_ID"]);
            }
            else
            {
               // A match already equals the stored row on every compared field, so only ADDRESS
               // and FULL_ADDRESS are rewritten; distance, charge, GRE and GRN keep their stored
               // values.
               DatabaseManager.ExecuteUpdateStatement("Update CUSTOMER_ADDRESSES SET ADDRESS='" + Escape(FullAddress.Trim()) + "',FULL_ADDRESS='" + Escape(FullAddress.Trim()) + "' where Address_Id =" + addressId.ToString());
            }
            return addressId;
        }
        
        /// <summary>
        /// DELETE CUSTOMER FROM CUSTOMER TABLE AND CUSTOMER ADDR TABE
        /// </summary>
        /// <param name="customerId"></param>
        public void DeleteCustomerInfo(int customerId)
        {
            // Two separate statements: the customer row goes first, then all of that customer's
            // addresses.
            DatabaseManager.ExecuteUpdateStatement("Delete from Customers where Customer_Id=" + customerId.ToString());
            DatabaseManager.ExecuteUpdateStatement("Delete from CUSTOMER_ADDRESSES where Customer_Id=" + customerId.ToString());
            
        }

        /// <summary>
        /// CHECK FOR EXISTING ADDRESS
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        private int CheckForExistingAddress(int customerId)
        {
            try
            {
                // A match needs exact equality on the trimmed post code, flat, house, building,
                // street and city; GRE, GRN and distance are not compared. A null part throws here
                // and is caught below.
                DataTable dt = DatabaseManager.ExecuteSelectStatement("Select * from Customer_Addresses where Customer_Id=" + customerId.ToString() + " and POST_CODE='" + Escape(this.CustomerAddress.PostCode.Trim()) + "' and FLATNO='" + Escape(this.CustomerAddress.FlatNo.Trim()) + "' and POST_CODE_DISTRICT='" + Escape(this.CustomerAddress.HouseNo.Trim()) + "' and POST_CODE_SUB_SECTOR='" + Escape(this.CustomerAddress.Building.Trim()) + "' and POST_CODE_SECTOR='" + Escape(this.CustomerAddress.Street.Trim()) + "' and CITY='" + Escape(this.CustomerAddress.City.Trim()) + "' ");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // With several matches, the first returned row wins.
                    return Convert.ToInt32(dt.Rows[0]["ADDRESS_ID"]);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged under this method's name and swallowed, so the caller gets
                // 0 and inserts a new address.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckForExistingAddress");
            }
            return 0;
        }
        
    }
}
