using System.Windows;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.UIFramework
{
	/// <summary>
	/// Popup Utility 클래스 입니다.
	/// </summary>
    public class JALDETROPopupUtil
    {
	    /// <summary>
	    /// Sizes are shared by both ShowDialog overloads and SetFloatingSize, so changing a pair
	    /// changes every popup of that size.
	    /// </summary>
	    private static int LARGE_WIDTH = 1000;
       	private static int LARGE_HEIGHT = 800;
       	private static int MEDIUM_WIDTH = 500;
       	private static int MEDIUM_HEIGHT = 400;
		private static int SMALL_WIDTH = 300;
       	private static int SMALL_HEIGHT = 300;

       	/// <param name="view">현재 window</param>
       	/// <param name="element">popup을 띄우기 원하는 view</param>
       	/// <param name="size">popup의 size</param>
       	public static void ShowLayeredPopup( TaskView view, TaskView element, PopupSize size )
		{
			// Defaults: no placement target, modal, and no popup parameter.
			ShowLayeredPopup(view, element, null, true, null, size);
		}

		/// <param name="view">현재 window</param>
		/// <param name="element">popup을 띄우기 원하는 view</param>
        /// <param name="placementTarget">popup을 다른곳에 위치시키기위해 특정 컨트롤을 지정합니다. popup은 지정된 컨트롤 근처에 위치됩니다.</param>
       	/// <param name="size">popup의 size</param>
       	public static void ShowLayeredPopup( TaskView view, TaskView element, UIElement placementTarget, PopupSize size )
		{
			ShowLayeredPopup(view, element, placementTarget, true, null, size);
		}

       	/// <param name="view">현재 window</param>
		/// <param name="element">popup을 띄우기 원하는 view</param>
        /// <param name="placementTarget">popup을 다른곳에 위치시키기위해 특정 컨트롤을 지정합니다. popup은 지정된 컨트롤 근처에 위치됩니다.</param>
		/// <param name="IsModal">modality를 설정합니다.</param>
       	/// <param name="size">popup의 size</param>
		public static void ShowLayeredPopup( TaskView view, TaskView element, UIElement placementTarget, bool IsModal, PopupSize size )
		{
			ShowLayeredPopup(view, element, placementTarget, IsModal, null, size);
		}
		
       	/// <param name="view">현재 window</param>
		/// <param name="element">popup을 띄우기 원하는 view</param>
        /// <param name="placementTarget">popup을 다른곳에 위치시키기위해 특정 컨트롤을 지정합니다. popup은 지정된 컨트롤 근처에 위치됩니다.</param>
       	/// <param name="IsModal">modality를 설정합니다.</param>
       	/// <param name="param">PopupParameter</param>
       	/// <param name="size">popup의 size</param>
        public static void ShowLayeredPopup(TaskView view, TaskView element, UIElement placementTarget, bool IsModal, PopupParameter param, PopupSize size)
        {
        }
        
        /// <summary>
		/// 다이얼로그 형태로 보여주는 Method입니다.
       	/// </summary>
       	/// <param name="view">현재 window</param>
       	/// <param name="viewKey">현재 체계의 shell.config에 등록된 key</param>
       	/// <param name="header">popup창에 보여지는 Header 명칭(팝업창 제목 명칭)</param>
       	/// <param name="size">popup의 크기 설정</param>
        public static bool? ShowDialog(TaskView view, string viewKey, string header, PopupSize size)
        {
        	// With no input and ButtonType.Cancel, the mapping below hides OK and leaves only the
        	// Cancel button.
        	return ShowDialog(view, viewKey, header, null, ButtonType.Cancel, size);
        }
        
        /// <summary>
        /// 다이얼로그 형태로 보여주는 Method입니다.
        /// </summary>
        /// <param name="view">현재 window</param>
       	/// <param name="viewKey">현재 체계의 shell.config에 등록된 key</param>
       	/// <param name="header">popup창에 보여지는 Header 명칭(팝업창 제목 명칭)</param>
       	/// <param name="input">Popup Window에 파라미터 전달을 위한 argument</param>
       	/// <param name="size">popup의 크기 설정</param>
        public static bool? ShowDialog(TaskView view, string viewKey, string header, object input, PopupSize size)
        {
        	return ShowDialog(view, viewKey, header, input, ButtonType.Cancel, size);
        }
        
        /// <summary>
        /// 다이얼로그 형태로 보여주는 Method입니다.
        /// </summary>
        /// <param name="view">현재 window</param>
       	/// <param name="viewKey">현재 체계의 shell.config에 등록된 key</param>
       	/// <param name="header">popup창에 보여지는 Header 명칭(팝업창 제목 명칭)</param>
       	/// <param name="input">Popup Window에 파라미터 전달을 위한 argument</param>
       	/// <param name="type">동작 유무에 대한 Button 표시 여부</param>
       	/// <param name="size">popup의 크기 설정</param>
        public static bool? ShowDialog(TaskView view, string viewKey, string header, object input, ButtonType type, PopupSize size)
		{
			// The indicator is closed before the dialog is built and shown.
			JALDETROCommonMessage.CloseIndicator();
			
			DialogParameter param = new DialogParameter();
        	param.Header = header;
        	param.Input = input;
        	// Window.GetWindow returns null when the view is not hosted in a window, and the owner
        	// is then left unset.
        	param.Owner = Window.GetWindow(view);
        	
        	// ButtonType names the buttons that stay visible: None hides both, Ok hides Cancel,
        	// and Cancel hides OK. Any other value leaves both buttons shown.
        	if (type == ButtonType.None)
        	{
        		param.HideOKButton = true;
        		param.HideCancelButton = true;
        	}
        	else if (type == ButtonType.Ok)
        	{
        		param.HideCancelButton = true;
        	}
        	else if (type == ButtonType.Cancel)
        	{
        		param.HideOKButton = true;
        	}
        	
			// A size other than Large, Medium or Small leaves Width and Height as DialogParameter
			// sets them.
			if( size == PopupSize.Large )
			{
				param.Width = LARGE_WIDTH;
	    		param.Height = LARGE_HEIGHT;
	    	}
	    	else if( size == PopupSize.Medium )
	    	{
	    		param.Width = MEDIUM_WIDTH;
    			param.Height = MEDIUM_HEIGHT;
	    	}
	    	else if( size == PopupSize.Small )
	    	{
	    		param.Width = SMALL_WIDTH;
	    		param.Height = SMALL_HEIGHT;
	    	}
        	
        	// Shell must implement IPopupHost; otherwise the as-cast gives null and this call
        	// throws NullReferenceException.
        	return (view.Shell as UIFramework.UI.IPopupHost).ShowDialog(viewKey, param);
		}

	
		
        /// <summary>
        /// 다이얼로그 형태로 보여주는 Method입니다.
        /// </summary>
        /// <param name="view">현재 window</param>
       	/// <param name="viewKey">현재 체계의 shell.config에 등록된 key</param>
       	/// <param name="param">팝업창 파라메터 설정</param>
       	/// <param name="size">popup의 크기 설정</param>
        public static bool? ShowDialog( TaskView view, string viewKey, DialogParameter param, PopupSize size )
        {
        	JALDETROCommonMessage.CloseIndicator();
        	
        	if (param != null)
        	{
				// An owner the caller already set is kept, and only a missing owner is taken from
				// the view's window.
				if (param.Owner == null) param.Owner = Window.GetWindow(view);
			}
			
			// The chosen size overwrites any Width and Height the caller put in param.
			if( size == PopupSize.Large )
			{
				param.Width = LARGE_WIDTH;
	    		param.Height = LARGE_HEIGHT;
	    	}
	    	else if( size == PopupSize.Medium )
	    	{
	    		param.Width = MEDIUM_WIDTH;
    			param.Height = MEDIUM_HEIGHT;
	    	}
	    	else if( size == PopupSize.Small )
	    	{
	    		param.Width = SMALL_WIDTH;
	    		param.Height = SMALL_HEIGHT;
	    	}
        	
			return (view.Shell as UIFramework.UI.IPopupHost).ShowDialog(viewKey, param);
        }
        
        /// <summary>
        /// 다이얼로그 형태로 보여주는 Method입니다. The popup keeps the size param gives.
        /// </summary>
        /// <param name="view">현재 window</param>
       	/// <param name="viewKey">현재 체계의 shell.config에 등록된 key</param>
       	/// <param name="param">팝업창 파라메터 설정</param>
        public static bool? ShowDialog( TaskView view, string viewKey, DialogParameter param )
        {
        	JALDETROCommonMessage.CloseIndicator();

        	if (param != null && param.Owner == null) param.Owner = Window.GetWindow(view);

			return (view.Shell as UIFramework.UI.IPopupHost).ShowDialog(viewKey, param);
        }

		/// <summary>
		/// Sizes the view itself rather than a dialog parameter, and returns the same instance.
		/// </summary>
		private static TaskView SetFloatingSize(TaskView element, PopupSize size)
		{
			if( size == PopupSize.Large )
			{
				element.Width = LARGE_WIDTH;
				element.Height = LARGE_HEIGHT;
			}
			else if( size == PopupSize.Medium )
			{
				element.Width = MEDIUM_WIDTH;
				element.Height = MEDIUM_HEIGHT;
			}
			else if( size == PopupSize.Small )
			{
				element.Width = SMALL_WIDTH;
				element.Height = SMALL_HEIGHT;
			}
			
			return element;
		}
    }
}
