namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// How a part spins at the limits of its range. <see cref="NoWrap"/> stops there; <see cref="Wrap"/> carries over into the next larger unit (a part with no larger unit starts again at the other limit). The names after the first two are other names of stopping at the limits.
	/// </summary>
	public enum SpinBehavior {
		/// <summary>Stops at the limits.</summary>
		NoWrap = 0,
		/// <summary>Carries over into the next larger unit, or starts again at the other limit.</summary>
		Wrap = 1,
		/// <summary>Same as <see cref="NoWrap"/>.</summary>
		Default = NoWrap,
		/// <summary>Same as <see cref="NoWrap"/>.</summary>
		DoNothing = NoWrap,
		/// <summary>Same as <see cref="NoWrap"/>.</summary>
		Normal = NoWrap,
		/// <summary>Same as <see cref="NoWrap"/>.</summary>
		Standard = NoWrap,
		/// <summary>Same as <see cref="NoWrap"/>.</summary>
		Clamp = NoWrap,
		/// <summary>Same as <see cref="NoWrap"/>.</summary>
		StopAtLimits = NoWrap
	}
}
