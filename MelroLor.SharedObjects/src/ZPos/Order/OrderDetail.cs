/*
 * Plain data for one ordered item line: quantity, name, price, notes, topping.
 */
using System;

namespace MelroLor.SharedObjects.ZPos.Order
{
    public class OrderDetail
    {
        public int Quantity { get; set; }
        public string ItemName { get; set; }
        public Decimal Price { get; set; }
        public string ItemNotes { get; set; }
        public string ItemTopping { get; set; }
    }
}
