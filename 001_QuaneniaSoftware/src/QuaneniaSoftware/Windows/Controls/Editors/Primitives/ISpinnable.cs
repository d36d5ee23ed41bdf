namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents an element whose value can be spun up and down, such as a part of a <see cref="PartEditBox"/>.
	/// </summary>
	public interface ISpinnable {

		/// <summary>Gets whether <see cref="Decrement"/> would change the value.</summary>
		bool CanDecrement { get; }

		/// <summary>Gets whether <see cref="Increment"/> would change the value.</summary>
		bool CanIncrement { get; }

		/// <summary>Spins the value down.</summary>
		void Decrement();

		/// <summary>Spins the value up.</summary>
		void Increment();
	}
}
