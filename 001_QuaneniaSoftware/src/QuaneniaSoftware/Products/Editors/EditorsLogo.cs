/*
 * A Canvas that fills itself with shapes by loading a XAML resource when it is constructed.
 * InitializeComponent uses the contentLoaded flag so the resource is loaded at most once per
 * instance. While loading, the XAML loader calls Connect with a numeric id for each named element,
 * and Connect stores that element in the matching Path or Rectangle field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Shapes;

namespace QuaneniaSoftware.Products.Editors {
	/// <summary>Renders the QuaneniaSoftware Editors logo.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class EditorsLogo
		: Canvas, IComponentConnector {
		// Fields
		internal System.Windows.Shapes.Path FirstPath;
		internal System.Windows.Shapes.Rectangle FirstRectangle;
		internal System.Windows.Shapes.Path FourthPath;
		internal System.Windows.Shapes.Rectangle SecondRectangle;
		internal System.Windows.Shapes.Rectangle ThirdRectangle;
		internal System.Windows.Shapes.Rectangle FourthRectangle;
		internal System.Windows.Shapes.Path SecondPath;
		internal System.Windows.Shapes.Path ThirdPath;
		private bool contentLoaded;

		/// <summary>Initializes a new instance of the <see cref="EditorsLogo" /> class.</summary>
		public EditorsLogo() {
			// The resource is loaded here, so every field that Connect assigns is already set when
			// the constructor returns.
			InitializeComponent();
		}

		/// <summary>Initializes the component.</summary>
		[DebuggerNonUserCode]
		public void InitializeComponent() {
			if (this.contentLoaded) {
				return;
			}
			this.contentLoaded = true;
			Uri resourceLocator = new Uri("/Controls.Editors;component/EditorsLogo.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		/// <summary>Connects event or attaches other members for the component.</summary>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="target">The target.</param>
		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never), SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IComponentConnector.Connect(int connectionId, object target) {
			// The ids do not follow field declaration order. For example, id 4 sets FirstRectangle
			// and id 5 sets FourthPath, so each id must stay in step with the element order in the
			// resource.
			switch (connectionId) {
				case 1:
					this.FirstPath = ((System.Windows.Shapes.Path)(target));
					return;
				case 2:
					this.SecondPath = ((System.Windows.Shapes.Path)(target));
					return;
				case 3:
					this.ThirdPath = ((System.Windows.Shapes.Path)(target));
					return;
				case 4:
					this.FirstRectangle = ((System.Windows.Shapes.Rectangle)(target));
					return;
				case 5:
					this.FourthPath = ((System.Windows.Shapes.Path)(target));
					return;
				case 6:
					this.SecondRectangle = ((System.Windows.Shapes.Rectangle)(target));
					return;
				case 7:
					this.ThirdRectangle = ((System.Windows.Shapes.Rectangle)(target));
					return;
				case 8:
					this.FourthRectangle = ((System.Windows.Shapes.Rectangle)(target));
					return;
			}
			// This line runs only when the id matches no case, and it sets the flag so a later
			// InitializeComponent call returns early.
			this.contentLoaded = true;
		}
	}
}
