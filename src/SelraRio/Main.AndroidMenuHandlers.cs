#pragma warning disable CS1591, CS0114, CS0108

using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace SelraRio
{
    partial class Main
    {
        /// <summary>
        /// A second click on the QC item brings the open QC window forward instead of opening
        /// another one.
        /// </summary>
        private void QC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon item's Name is the only key; it is stored on the new form below, so the
            // next lookup finds it.
            string formName = e.Item.Name;

            // Any and SingleOrDefault use the same predicate, so the child found here is the one
            // that gets activated.
            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // Created only when no child with this Name is open, so each menu item has at most one
            // window from this handler.
            SelraRio.Android.Serial.QC activeForm = new Android.Serial.QC();
            // Setting Name before Show is what makes the duplicate check above work; without it
            // every click would open a new window.
            activeForm.Name = formName;
            // The MdiParent is assigned before Show, so the window opens inside the main frame and
            // appears in MdiChildren.
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Same single-window flow for the Locating form of the serial group, keyed by the item's
        /// Name.
        /// </summary>
        private void Locating_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.Locating activeForm = new Android.Serial.Locating();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }



        /// <summary>
        /// Opens or activates the Cardex form; no caption is copied, so the window keeps the title
        /// its own form defines.
        /// </summary>
        private void Cardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.Cardex activeForm = new Android.Serial.Cardex();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the EditGood form, keyed by the ribbon item's Name like the other
        /// serial handlers.
        /// </summary>
        private void EditGood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.EditGood activeForm = new Android.Serial.EditGood();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the serial WarehouseHandling form; StuffWarehouseHandling_ItemClick
        /// opens a different class from the stuff group.
        /// </summary>
        private void WarehouseHandling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.WarehouseHandling activeForm = new Android.Serial.WarehouseHandling();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the MergeSerial form; the window is found again later through the
        /// item's Name.
        /// </summary>
        private void MergeSerial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.MergeSerial activeForm = new Android.Serial.MergeSerial();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the Divide form, following the same lookup, create and show order.
        /// </summary>
        private void Divide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.Divide activeForm = new Android.Serial.Divide();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StartTracking form; a repeated click only activates the existing
        /// window.
        /// </summary>
        private void StartTracking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.StartTracking activeForm = new Android.Serial.StartTracking();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the PermissionsFragment form from the serial group.
        /// </summary>
        private void PermissionsFragment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.PermissionsFragment activeForm = new Android.Serial.PermissionsFragment();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the PackingFragment form; AdvancePackingFragment_ItemClick below
        /// opens a separate class with its own key.
        /// </summary>
        private void PackingFragment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.PackingFragment activeForm = new Android.Serial.PackingFragment();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the AdvancePackingFragment form, keyed by its own ribbon item's Name.
        /// </summary>
        private void AdvancePackingFragment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.AdvancePackingFragment activeForm = new Android.Serial.AdvancePackingFragment();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// First of the handlers for the stuff group, which create forms from the Android.Stuff
        /// namespace with the same single-window flow.
        /// </summary>
        private void StuffMovement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffMovement activeForm = new Android.Stuff.StuffMovement();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StuffLocating form, the stuff counterpart of Locating_ItemClick
        /// with its own window key.
        /// </summary>
        private void StuffLocating_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffLocating activeForm = new Android.Stuff.StuffLocating();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StuffWarehouseHandling form; it has its own key, so it can be
        /// open alongside the serial WarehouseHandling window.
        /// </summary>
        private void StuffWarehouseHandling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffWarehouseHandling activeForm = new Android.Stuff.StuffWarehouseHandling();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StuffEnterPermission form from the stuff group.
        /// </summary>
        private void StuffEnterPermission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffEnterPermission activeForm = new Android.Stuff.StuffEnterPermission();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StuffExitPermission form; it has its own key, so it can be open
        /// next to the enter permission window.
        /// </summary>
        private void StuffExitPermission_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffExitPermission activeForm = new Android.Stuff.StuffExitPermission();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// First of the POD handlers, which create forms from the Android.POD namespace in the same
        /// way.
        /// </summary>
        private void NewPodActivity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.POD.NewPodActivity activeForm = new Android.POD.NewPodActivity();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the PodManageDeviceAndOperator form.
        /// </summary>
        private void PodManageDeviceAndOperator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.POD.PodManageDeviceAndOperator activeForm = new Android.POD.PodManageDeviceAndOperator();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the ManagePodActivity form; like the other POD handlers it leaves the
        /// window title to the form.
        /// </summary>
        private void ManagePodActivity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.POD.ManagePodActivity activeForm = new Android.POD.ManagePodActivity();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the EditPodActivity form, the last POD handler here.
        /// </summary>
        private void EditPodActivity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.POD.EditPodActivity activeForm = new Android.POD.EditPodActivity();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens the Recipt form under this item's Name; Havale_ItemClick opens the same class
        /// under another Name, so both windows can be open at once.
        /// </summary>
        private void Recipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.Recipt activeForm = new Android.Serial.Recipt();
            activeForm.Name = formName;
            // The caption is the only thing telling the two Recipt windows apart for the user, so
            // it becomes the window title.
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Same Recipt class as Recipt_ItemClick, keyed by this item's Name and titled with this
        /// item's caption.
        /// </summary>
        private void Havale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // A second Recipt instance; the form class itself cannot tell which item opened it
            // except through Name and Text.
            SelraRio.Android.Serial.Recipt activeForm = new Android.Serial.Recipt();
            activeForm.Name = formName;
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StuffRecipt form and titles it with the item's caption.
        /// </summary>
        private void StuffRecipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffRecipt activeForm = new Android.Stuff.StuffRecipt();
            activeForm.Name = formName;
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the StuffHavale form; unlike the serial Havale handler it uses its
        /// own class.
        /// </summary>
        private void StuffHavale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Stuff.StuffHavale activeForm = new Android.Stuff.StuffHavale();
            activeForm.Name = formName;
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates a packing form rather than an Android one, with the item's caption as
        /// title.
        /// </summary>
        private void CMDAssemblyGoodGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            // The only handler here that creates a form from the PackingUI namespace.
            SelraRio.PackingUI.AssemblyGoodGroup activeForm = new PackingUI.AssemblyGoodGroup();
            activeForm.Name = formName;
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the Assembly form and copies the item's caption into its title.
        /// </summary>
        private void Assembly_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.Assembly activeForm = new Android.Serial.Assembly();
            activeForm.Name = formName;
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the EditAssembly form, titled with the item's caption.
        /// </summary>
        private void EditAssembly_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.EditAssembly activeForm = new Android.Serial.EditAssembly();
            activeForm.Name = formName;
            activeForm.Text = e.Item.Caption;
            activeForm.MdiParent = this;
            activeForm.Show();
        }

        /// <summary>
        /// Opens or activates the WarehouseHavControl form; unlike the handlers just above, it sets
        /// no caption, so the form keeps its own title.
        /// </summary>
        private void CMDWarehouseHavControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string formName = e.Item.Name;

            if (MdiChildren.Any(A => A.Name == formName))
            {
                MdiChildren.SingleOrDefault(A => A.Name == formName).Activate();
                return;
            }
            SelraRio.Android.Serial.WarehouseHavControl activeForm = new Android.Serial.WarehouseHavControl();
            activeForm.Name = formName;
            activeForm.MdiParent = this;
            activeForm.Show();
        }
        
    }
}

#pragma warning restore CS1591, CS0114, CS0108
