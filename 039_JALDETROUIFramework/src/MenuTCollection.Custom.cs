/*
 * Holds a bindable tree of MenuT items, where each item's SubMenu is another MenuTCollection, and
 * provides lookups over that tree. GetMenus walks the tree lazily in pre-order and writes each
 * visited item's Depth as it goes. GetMenuItems and GetCategories filter that walk by runtime
 * type, and GetCategoryItem searches the categories by Uuid. GetSelectedMenu recurses through
 * SubMenu on its own. FilterMenu looks only at the top level of the collection it is given.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
	
	/// <summary>
	/// 메뉴 정보의 Collection을 정의한다.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", TypeName = "MenuTCollection")]
	[XmlRoot(Namespace = "http://www.infra-schema.example/CommonInfra/Infrastructure.xsd", IsNullable = true, ElementName = "MenuTCollection")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class MenuTCollection : BindingList<MenuT>
	{
		public MenuTCollection()
		{
		}

		#region 메뉴 선택 관련 Operation
		/// <summary>
		/// 선택된 Index Path의 Menu의 정보를 리턴한다.
		/// </summary>
		/// <returns></returns>
		public MenuT GetSelectedMenu()
		{
			// Searches depth-first: each item is tested before its own submenu, and an earlier
			// sibling's whole subtree is searched before the next sibling, so the first selected
			// item in that order is returned.
			foreach (MenuT mItem in this.Items)
			{
				if (mItem.IsSelected == true)
				{
					return mItem;
				}
				else
				{
					if (mItem.SubMenu != null)
					{
						MenuT tempMenu = mItem.SubMenu.GetSelectedMenu();
						if (tempMenu != null)
						{
							return tempMenu;
						}
					}
				}
			}
			// Null when no item anywhere in the tree is selected.
			return null;
		}

		#endregion

		#region 메뉴 조회
		/// <summary>
		/// 메뉴 Fiter링 하는 method
		/// </summary>
		/// <param name="filterString"></param>
		/// <param name="menus"></param>
		/// <returns></returns>
		public static System.Collections.Generic.IEnumerable<MenuT> FilterMenu(string filterString , MenuTCollection menus)
		{
			// Only the direct items of menus are tested, not their submenus; items whose Text is
			// null or empty are skipped, and the query runs each time the result is enumerated.
			return from item in menus
						 where string.IsNullOrEmpty(item.Text)==false && item.Text.Contains(filterString) == true
						 select item;
		}

		/// <summary>
		/// Menu 항목들을 리턴한다.
		/// </summary>
		/// <param name="menus"></param>
		/// <returns></returns>
		public static System.Collections.Generic.IEnumerable<MenuItemT> GetMenuItems(MenuTCollection menus)
		{
			// The walk starts at depth 0, so enumerating this also rewrites Depth on every item it
			// visits.
			foreach( MenuT item in GetMenus(menus, 0))
			{
				if (item is MenuItemT)
				{
					yield return (item as MenuItemT);
				}
			}
		}
		
		/// <summary>
		/// Category 항목들을 추출한다.
		/// </summary>
		/// <param name="menus"></param>
		/// <returns></returns>
		public static System.Collections.Generic.IEnumerable<CategoryMenuT> GetCategories(MenuTCollection menus)
		{
			foreach (MenuT item in GetMenus(menus,0))
			{
				if (item is CategoryMenuT)
				{
					yield return (item as CategoryMenuT);
				}
			}
		}
		
		/// <summary>
		/// Collection내부의 메뉴를 Depth 순서대로 반환해준다.
		/// </summary>
		/// <param name="menus"></param>
		/// <returns></returns>
		public static System.Collections.Generic.IEnumerable<MenuT> GetMenus(MenuTCollection menus, int currentDepth)
		{
			foreach (var menu in menus)
			{
				// Depth is set only when the iterator reaches the item, so a caller that stops
				// enumerating early leaves deeper items unchanged; e.g. root A with child B yields
				// A at Depth 0, then B at Depth 1, then A's next sibling at Depth 0.
				menu.Depth = currentDepth;

				yield return menu;
				
				if (menu.SubMenu != null)
				{
					// Each nesting level adds an iterator, and every descendant is passed up
					// through all of its ancestors' loops.
					foreach ( var subMenu in GetMenus(menu.SubMenu, currentDepth + 1))
					{
						yield return subMenu;
					}
				}
			}
		}

		/// <summary>
		/// UUID로 CategoryMenu의 정보를 리턴한다.
		/// </summary>
		/// <param name="uuid"></param>
		/// <returns></returns>
		public CategoryMenuT GetCategoryItem(string uuid)
		{
			// GetCategories already reaches nested categories; the inner loop below also checks
			// each category's direct submenu items, whatever their type.
			foreach (var item in GetCategories(this))
			{
				// Items with a null or empty Uuid never match, so an empty uuid never returns an
				// item.
				if (string.IsNullOrEmpty(item.Uuid) == false && item.Uuid == uuid)
				{
					return item;
				}

				if (item.SubMenu == null)
				{
					continue;
				}

				foreach (var menu in item.SubMenu)
				{
					if (string.IsNullOrEmpty(menu.Uuid) == false)
					{
						if (menu.Uuid == uuid)
						{
							// The as cast yields null if the matching item is not a CategoryMenuT.
							return menu as CategoryMenuT;
						}
					}
				}
			}
			return null;
		}
		#endregion
	}
}
