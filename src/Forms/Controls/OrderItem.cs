/*
 * Mutable holder for one order line in the forms, typed by Models.OrderItem.ItemTypes, with an
 * optional menu id and a free Tag.
 */
namespace Minotra.Forms.Controls {
    public class OrderItem {
        public int Id { get; set; }
        public int? MenuId { get; set; }
        public Models.OrderItem.ItemTypes ItemType { get; set; }
        public string Number { get; set; }
        public string Title { get; set; }
        public double Price { get; set; }
        public object Tag { get; set; }
        public int Amount { get; set; }
        public string Info { get; set; }
    }
}
