/*
 * Holds CSS-style length strings for an address area with a sender block and a receiver block.
 * Each value is preset, so a new instance is usable without setup.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	public class AddressZone
	{
		public string AddressZoneHeight { get; set; } = "360px";
		public string SendAddressHeight { get; set; } = "340px";
		public string SendAddressFontSize { get; set; } = "14px";
		public string SendAddressLineHeight { get; set; } = "14pt";
		/// <summary>
		/// The draggable offsets are unit-bearing strings, e.g. the sender box starts 120px from
		/// the left and 210px from the top. Nothing here parses or checks them.
		/// </summary>
		public string SendDraggableLeft { get; set; } = "120px";
		public string SendDraggableTop { get; set; } = "210px";
		public string SendDraggableWidth { get; set; } = "250px";
		public string SendDraggableHeight { get; set; } = "115px";
		public string ReceiveAddressHeight { get; set; } = "340px";
		public string ReceiveAddressFontSize { get; set; } = "14px";
		public string ReceiveAddressLineHeight { get; set; } = "14pt";
		public string ReceiveDraggableLeft { get; set; } = "8px";
		public string ReceiveDraggableTop { get; set; } = "8px";
		public string ReceiveDraggableWidth { get; set; } = "250px";
		public string ReceiveDraggableHeight { get; set; } = "115px";
	}
}
