namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// The slots of a <see cref="SlottedItemsControl"/>, in the order they are laid out.
	/// </summary>
	public enum ItemPlacementSlot {
		/// <summary>The left slot.</summary>
		Left,
		/// <summary>The centre slot, which takes the remaining width.</summary>
		Center,
		/// <summary>The right slot.</summary>
		Right
	}
}
