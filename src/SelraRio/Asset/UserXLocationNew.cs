/*
 * Lets an operator assign location access to users. The left tree lists every location and the
 * right grid lists the product's users; both are bound to in-memory lists whose Checked flags hold
 * the current selection. Selecting exactly one user loads that user's stored locations into the
 * tree, while selecting several leaves the tree as it is and shows a warning. Checking a location
 * can cascade to its descendants. Saving deletes each checked user's stored access, then inserts
 * one row per checked user and checked location in a single transaction, and finally clears all
 * checks.
 */
using SelraRio.BusinessLogic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using General = Utility.General;
using SharedLibrary;

namespace SelraRio.Asset
{
	public partial class UserXLocationNew : DevExpress.XtraEditors.XtraForm
	{
		public UserXLocationNew()
		{
			InitializeComponent();
		}
		private void UserXLocationNew_Load(object sender, EventArgs e)
		{
			try
			{
				// Users are fetched once per form load for the current product ID. FillGridUser
				// only copies this list, so it has to be filled before GetData runs.
				LstAllUsers = objUsers.GetUsers(General.ProductID);
				GetData();
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		#region Fill DataTable
		private void GetData()
		{
			try
			{
				FillGridUser();
				FillLocationTreeList();
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		private void FillLocationTreeList()
		{
			try
			{
				// Nodes are keyed by the location ID, which is also the value that the user-access
				// rows and the cascade handler look up in lstLocations.
				treeLocation.KeyFieldName = "ID";
				DataTable dtLocation = objAssetManager.GetLocationTree();
				lstLocations.Clear();
				// If the query returns nothing, the tree keeps no data source and lstLocations
				// stays empty, so a later save stops at the no-location check.
				if (!dtLocation.IsNullOrDBNullOrEmpty())
				{
					foreach (DataRow card in dtLocation.Rows)
					{
						// Missing GroupLocationID or ParentID values are stored as null rather
						// than 0, so a missing parent is never read as a link to location 0.
						LocationSelect objLocation = new LocationSelect()
						{
							ID = card["ID"].ToInt32(),
							Checked = false,
							Code = card["code"].ToString(),
							Name = card["name"].ToString(),
							GroupLocationID = !card["GroupLocationID"].IsNullOrDBNullOrEmpty() ? card["GroupLocationID"].ToInt32() : (int?)null,
							ParentID = !card["ParentID"].IsNullOrDBNullOrEmpty() ? card["ParentID"].ToInt32() : (int?)null
						};
						lstLocations.Add(objLocation);
					}
					treeLocation.DataSource = lstLocations;
					treeLocation.ForceInitialize();
					if (treeLocation.Nodes.Count > 0) treeLocation.Nodes[0].Expand();
					treeLocation.BestFitColumns();
					treeLocation.Columns["Name"].Caption = "نام گروه";
					treeLocation.Columns["Code"].Caption = "کد گروه";
					treeLocation.Columns["GroupLocationID"].Visible = false;
					treeLocation.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				}
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		private void FillGridUser()
		{
			try
			{
				lstUsers.Clear();
				foreach (var card in LstAllUsers)
				{
					UserSelect objUserSelect = new UserSelect
					{
						Checked = false,
						FirstName = card.FirstName,
						LastName = card.LastName,
						UserName = card.UserName,
						ID = card.ID
					};
					lstUsers.Add(objUserSelect);
				}
				// The source is cleared first so the grid rebinds, even though the same lstUsers
				// object is assigned again.
				grdUser.DataSource = null;
				grdUser.DataSource = lstUsers;
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		#endregion
		#region Grids
		private void repoShowAccessLocation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Nothing happens unless the focused row has a positive user ID.
				if (grdViewUser.GetFocusedRowCellValue("ID").IsNullOrEmpty() || grdViewUser.GetFocusedRowCellValue("ID").ToInt32() <= 0)
					return;
				#region clear
				// The cascade handler is detached while the stored access is loaded into
				// lstLocations, and the finally block attaches it again.
				treeLocation.AfterCheckNode -= treeLocation_AfterCheckNode;
				#endregion
				int UserID = grdViewUser.GetFocusedRowCellValue("ID").ToInt32();
				var dtLocationXUser = new DataTable();
				dtLocationXUser = objAssetManager.GetLocation(UserID.ToString());
				if (!dtLocationXUser.IsNullOrDBNullOrEmpty())
				{
					// Only the shown user stays checked. Because the grid's checkbox selector is
					// bound to Checked, the grid's selection follows this after the refresh.
					lstUsers.ForEach(x => x.Checked = false);
					lstUsers.FirstOrDefault(x => x.ID == UserID).Checked = true;
					lstLocations.ForEach(x => x.Checked = false);
					foreach (DataRow row in dtLocationXUser.Rows)
					{
						// Stored rows whose LocationID is not in the tree are skipped.
						LocationSelect objUserSelect = lstLocations.FirstOrDefault(x => x.ID == row["LocationID"].ToInt32());
						if (objUserSelect != null)
							objUserSelect.Checked = true;
					}
				}
				else
				{
					lstUsers.ForEach(x => x.Checked = false);
					lstUsers.FirstOrDefault(x => x.ID == UserID).Checked = true;
					lstLocations.ForEach(x => x.Checked = false);
				}
				// The tree and the grid are refreshed because the flags were changed on the bound
				// objects and not through the controls.
				treeLocation.RefreshDataSource();
				grdViewUser.RefreshData();
				grdUser.RefreshDataSource();
			}
			catch (Exception ex) { HandleException.GetError(ex); }
			finally
			{
				treeLocation.AfterCheckNode += treeLocation_AfterCheckNode;
			}
		}
		private void grdViewUser_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			try
			{
				// The count is taken from the Checked flags that the grid's checkbox selector
				// writes. With 0 users checked, the tree is cleared. With 1, that user's row is
				// focused and their access is loaded by calling the button handler directly, which
				// ignores its arguments. With 2 or more, the tree is left unchanged.
				if (lstUsers.Count(x => x.Checked) == 0)
				{
					lstLocations.ForEach(x => x.Checked = false);
					treeLocation.RefreshDataSource();
				}
				else if (lstUsers.Count(x => x.Checked) == 1)
				{
					// The user's position in the bound list is turned into the view's row handle,
					// so the focus is correct even when the rows are sorted.
					int RowIndex = grdViewUser.GetRowHandle((grdUser.DataSource as List<UserSelect>).IndexOf(lstUsers.FirstOrDefault(x => x.Checked)));
					grdViewUser.FocusedRowHandle = RowIndex;
					repoShowAccessLocation_ButtonClick(null, null);
				}
				// For example, checking three users shows the warning, and unchecking two of them
				// hides it again.
				lblWarning.Visible = lstUsers.Count(x => x.Checked) > 1;
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		#endregion
		#region CheckNodes
		private void treeLocation_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			try
			{
				// The node's new state is read back from the bound Checked field and applied to
				// all of its descendants.
				bool CheckState = e.Node.GetValue("Checked").ToBoolean();
				CheckAndUncheckChildNodes(e.Node, CheckState);
				treeLocation.RefreshDataSource();
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		private void CheckAndUncheckChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode PNode, bool CheckState)
		{
			try
			{
				// Cascading happens only while the parent-selects-children box is checked, which
				// it is by default. It works depth first, setting each child's flag and then
				// recursing into that child.
				if (PNode.HasChildren && chkChooseChildWithParent.Checked)
				{
					foreach (DevExpress.XtraTreeList.Nodes.TreeListNode rNode in PNode.Nodes)
					{
						int LocationID = rNode.GetValue("ID").ToInt32();
						LocationSelect objLocationSelect = lstLocations.FirstOrDefault(x => x.ID == LocationID);
						objLocationSelect.Checked = CheckState;
						CheckAndUncheckChildNodes(rNode, objLocationSelect.Checked);
					}
				}
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		#endregion
		#region Save
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Locations are checked before users, so with nothing checked the location message
				// is the one shown.
				if (!lstLocations.Any(x => x.Checked))
				{
					rdsMessageBox.Show("هیچ موقعیتی انتخاب نشده است");
					return;
				}
				if (!lstUsers.Any(x => x.Checked))
				{
					rdsMessageBox.Show("هیچ کاربری انتخاب نشده است");
					return;
				}
				List<UXL> LstLocationXUser = new List<UXL>();
				// The rows form a cross product. For example, 2 checked users and 3 checked
				// locations give 6 rows.
				List<LocationSelect> lstSelectedLocations = lstLocations.Where(x => x.Checked).ToList();
				TransactionManager.BeginTransaction();
				foreach (UserSelect user in lstUsers.Where(x => x.Checked))
				{
					// Each checked user's previous site access is deleted before the new rows are
					// built, so saving replaces access rather than adding to it. The deletes run in
					// the bulk insert's transaction, so a failed save rolls them back.
					DeleteAllLocationXUsersByUserID(user.ID);
					foreach (LocationSelect location in lstSelectedLocations)
					{
						UXL objLocationXUser = new UXL
						{
							UserID = user.ID,
							LocationID = location.ID
						};
						LstLocationXUser.Add(objLocationXUser);
					}
				}
				#region Insert To LocationXUser
				if (LstLocationXUser.Count > 0)
				{
					objAssetManager.BulkInsertUserXlocation(LstLocationXUser);
				}
				TransactionManager.EndTransaction();
				#endregion
				rdsMessageBox.Show("تغییرات با موفقیت ثبت شد");
				#region Clear Inputs
				// The focused node is saved so it can be selected again after the unchecking below
				// refreshes the tree.
				var focusedNode = treeLocation.FocusedNode;
				UncheckedAllList(true);
				grdViewUser.ClearSelection();
				lstUsers.ForEach(x => x.Checked = false);
				grdUser.RefreshDataSource();
				treeLocation.SelectNode(focusedNode);
				#endregion
			}
			catch (Exception ex) { TransactionManager.RollBackTransaction(); HandleException.GetError(ex); }
		}
		/// <summary>
		/// With true, all location checks are cleared and the tree is refreshed. With false, only
		/// the grid selection is cleared.
		/// </summary>
		private void UncheckedAllList(bool AfterInsert)
		{
			try
			{
				if (AfterInsert)
				{
					foreach (LocationSelect obj in lstLocations)
						obj.Checked = false;
					treeLocation.RefreshDataSource();
				}
				else
					grdViewUser.ClearSelection();
			}
			catch (Exception ex) { HandleException.GetError(ex); }
		}
		private void DeleteAllLocationXUsersByUserID(int UserID)
		{
			try
			{
				// The ID is sent as a string. Any exception is passed on to the save handler's
				// catch, which rolls the transaction back.
				objAssetManager.DeleteLocationXUserByUserID(UserID.ToString());
			}
			catch (Exception ex) { throw ex; }
		}
		#endregion
		private void gridView_MouseDown(object sender, MouseEventArgs e)
		{
			// While Ctrl is held, the grid handles the click normally, so users can add to the
			// multi-selection.
			if ((ModifierKeys & Keys.Control) == Keys.Control) return;
			var view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
			var info = view.CalcHitInfo(e.Location);
			// A press on a button-edit cell opens the editor and runs its button in the same
			// click, so a second click is not needed.
			if (info.InRowCell && info.Column.RealColumnEdit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit))
			{
				view.FocusedRowHandle = info.RowHandle;
				view.FocusedColumn = info.Column;
				view.ShowEditor();
				DevExpress.XtraEditors.ButtonEdit edit = view.ActiveEditor as DevExpress.XtraEditors.ButtonEdit;
				// The mouse point is converted from grid coordinates to screen coordinates and
				// then to editor coordinates, so the hit test matches the editor's own layout.
				var pt = view.GridControl.PointToScreen(e.Location);
				pt = edit.PointToClient(pt);
				var viewInfo = edit.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo;
				var hitInfo = viewInfo.CalcHitInfo(pt);
				if (hitInfo.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button)
				{
					// Marking the event as handled keeps the grid from also processing this press
					// as a row click.
					edit.PerformClick(hitInfo.HitObject as DevExpress.XtraEditors.Controls.EditorButton);
					((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
				}
			}
		}
	}
}
