using System.Collections.Generic;
using System.Collections;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;

namespace MelroLor.SharedObjects.ZPos.ZPosFormat
{
    public class Item
    {
        /// <summary>
        /// Every field is a string as received, so numeric values such as quantity and prices must
        /// be parsed before use.
        /// </summary>
        public string product_reference { get; set; } // Unique reference
        public string menunumber { get; set; } // Same as product_reference unless a product_reference is not set
        public string name { get; set; } // Product name
        public string name_shopprint { get; set; } // Product name to use on network printers (will hold the kitty code)
        public string variation_name { get; set; } // Variation name
        public string variation_name_shopprint { get; set; } // Variation name to use on network printers
        public string quantity { get; set; } // Quantity of product
        public string unit_price { get; set; } // Single price
        /// <summary>
        /// For example, unit_price 4.50 with quantity 2 and 1.00 of modifiers gives 10.00.
        /// </summary>
        public string total_price { get; set; } // unit_price x quantity + modifiers
        public string category { get; set; } // Name of category product is assigned to
        public string notes { get; set; } // Any notes / instructions for individual products
        public string options { get; set; } // Any options or modifiers applied to the product
        public string points { get; set; } // Any loyalty points assigned to the item
    }

    public class Menu
    {
        public string id { get; set; } // Unique ID of store location)
        public string name { get; set; } // Name
    }

    public class Ordersource
    {
        public string id { get; set; } // Unique ID (will be 1 if the customer ordered online, 6 if orders are imported)
        public string name { get; set; } // Name of source (will be web if the customer ordered online; orders will have a source of import (part of bulk import)
    }

    public class Payment
    {
        public string id { get; set; } // Unique ID of payment
        public string method_name { get; set; } // Name of payment method
        public string reference { get; set; } // Any reference assigned to the payment
        public string amount { get; set; } // amount
        public string date_received { get; set; } // Date / time when payment was made
    }

    public class ZPosCustomer
    {
        public string title { get; set; } // Customer title (Mr, Mrs, Miss, Herr, Senor etc...).
        public string firstname { get; set; } // Customer's first name
        public string surname { get; set; } // Customer's surname
        public string email { get; set; } // Customer's email (the one that was used to register the account)
        public string building { get; set; } // Customer's building number
        public string flat { get; set; }
        public string road { get; set; } // Customer's road name
        public string area { get; set; } // Customer's area
        public string town { get; set; } // Customer's town
        public string county { get; set; } // Customer's county
        public string postcode { get; set; } // Customer's post code
        public string mileage { get; set; } // Delivery mileage
        public string distance_charge { get; set; } // Delivery distance charge
        public string delivery_time { get; set; } // Delivery time (in minutes) as recorded at the customer's address. Only available if timings are Order time
    }

    /// <summary>
    /// This is one order as received from the ordering service. All values stay as strings except
    /// is_registered.
    /// </summary>
    public class ZPosOrder
    {
        public string id { get; set; }
        public string ticket_number { get; set; }
        public bool is_registered { get; set; }
        /// <summary>
        /// Check this before creating a local order so that the same online order is not imported
        /// twice.
        /// </summary>
        public string zfood_user_id_link { get; set; } // This can be used to prevent duplicate orders from being imported to ZPOS
        public string phonenumber { get; set; }
        public string date { get; set; }
        public string notes_delivery { get; set; }
        public string notes_manager { get; set; }
        public string timewanted { get; set; } // Requested wait time
        public Ordersource _ordersource { get; set; } // This is the method that was used to place the order
        public IList<Item> _items { get; set; } // These are the items (meals) of the order
        /// <summary>
        /// This is typed object because the field holds user details for online orders but an empty
        /// array otherwise.
        /// </summary>
        public object _zfood_user { get; set; } // zfoodUser details related to online orders...otherwise this will be an empty array
        public ZPosCustomer _customer { get; set; } // The customer's delivery address details
        /// <summary>
        /// This may be empty when the order is unpaid.
        /// </summary>
        public IList<Payment> _payments { get; set; } // The order's payment details (assuming it's a paid order)
        public Menu _menu { get; set; } // Store location name
    }
}
