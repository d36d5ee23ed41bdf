/*
 * Lets a popup editor shown over a grid cell behave like part of that grid. Initialize must be
 * called before the data context changes or a key is pressed, because both paths use the stored
 * grid. On each data-context change the control reopens and records the grid's active cell as the
 * cell it covers. While it is not a tab stop, arrow and Escape keys go to the grid as cell
 * commands, and the Close command hides the control and hands focus back to the grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace JALDETRO.UIFramework.UI.Controls
{
    public abstract class AdornerControlBase : UserControl
    {
        public AdornerControlBase()
        {
            // Close can always run and is marked handled here, so it does not bubble further once
            // it reaches this control.
            this.CommandBindings.Add(
                new CommandBinding(ApplicationCommands.Close, (sender, e) => this.IsClosed = true
                 , (sender, e) => e.CanExecute = e.Handled = true
                )
            );

            this.DataContextChanged +=
                (c, e) =>
                {
                    // Reopens the adorner for the new item, then captures the cell it now covers;
                    // without Initialize, _grid is null and the next line throws.
                    if (this.IsClosed) this.IsClosed = false;
                    _adornedCell = _grid.ActiveCell;
            };
        }

        public void Initialize(JALDETRODataGrid grid)
        {
            if (grid == null)
                throw new System.ArgumentNullException("grid");

            _grid = grid;
        }

        protected const string DISABLE_ADORNER = "DISABLE_ADORNER";
        protected JALDETRODataGrid _grid;
        internal Cell _adornedCell;

        internal bool _InSettingProcess = false;

        public abstract void GetValues();
        public abstract bool GetCellEnabled(Cell cell);


        public bool IsClosed
        {
            get
            {
                // Both Hidden and Collapsed count as closed.
                return this.Visibility != Visibility.Visible;
            }
            internal set
            {
                this.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
                // Focus goes back to the grid so keyboard input is not left inside a collapsed
                // element.
                if (value && this.IsKeyboardFocusWithin)
                    _grid.Focus();
            }
        }

        protected void ThrowIfUninitialized()
        {
            if (_grid == null)
                throw new System.InvalidOperationException("Initialize was never called.");
        }


        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            this.ThrowIfUninitialized();


            RoutedCommand command = this.GetCommandForKey(e.Key, e.KeyboardDevice);
            if (null != command)
            {
                // Marked handled before running, so the control itself never also processes Up,
                // Down or Escape.
                e.Handled = true;
                _grid.ExecuteCommand(command);
            }

            base.OnPreviewKeyDown(e);
        }

        private RoutedCommand GetCommandForKey(Key key, KeyboardDevice device)
        {
            RoutedCommand command = null;

            // Only a non-tab-stop adorner forwards keys; for example, Down maps to CellBelow and
            // Escape discards the edit.
            if (this.IsTabStop == false)
            {
                if (key == Key.Up)
                    command = DataPresenterCommands.CellAbove;
                else if (key == Key.Down)
                    command = DataPresenterCommands.CellBelow;
                else if (key == Key.Escape)
                    command = DataPresenterCommands.EndEditModeAndDiscardChanges;
            }

            return command;
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);

        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {

            base.OnIsKeyboardFocusWithinChanged(e);
        }

        private bool isEnabled = true;
        /// <summary>
        /// Declares a new member that hides the inherited UIElement.IsEnabled; it only stores the
        /// flag and does not change the WPF enabled state.
        /// </summary>
        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set
            {
                this.isEnabled = value;
            }
        }

        public abstract void SetAdornerWidth(Cell cell);
    }
}
