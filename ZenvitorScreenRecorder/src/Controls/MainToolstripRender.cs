using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Main menu bar and popup menus in the theme's MainMenu, MenuItem and PopupMenu colours.
    /// Item images are drawn at ItemImageSize when it is set.
    /// </summary>
    public class MainToolstripRender : ToolStripProfessionalRenderer
    {
        public MainToolstripRender()
            : base(new MainColors())
        {
            RoundedEdges = false;
        }

        public Size ItemImageSize { get; set; }

        class MainColors : ProfessionalColorTable
        {
            public override Color MenuBorder { get { return ResMgr.Table.PopupMenuBorderColor; } }
            public override Color ToolStripDropDownBackground { get { return ResMgr.Table.PopupMenuBackColor; } }
            public override Color ImageMarginGradientBegin { get { return ResMgr.Table.PopupMenuBackColor; } }
            public override Color ImageMarginGradientMiddle { get { return ResMgr.Table.PopupMenuBackColor; } }
            public override Color ImageMarginGradientEnd { get { return ResMgr.Table.PopupMenuBackColor; } }
            public override Color MenuItemSelected { get { return ResMgr.Table.MenuItemHoverBackColor; } }
            public override Color MenuItemBorder { get { return ResMgr.Table.MenuItemHoverBackColor; } }
            public override Color MenuItemSelectedGradientBegin { get { return ResMgr.Table.MenuItemHoverBackColor; } }
            public override Color MenuItemSelectedGradientEnd { get { return ResMgr.Table.MenuItemHoverBackColor; } }
            public override Color MenuItemPressedGradientBegin { get { return ResMgr.Table.MainMenuDownBackColor; } }
            public override Color MenuItemPressedGradientMiddle { get { return ResMgr.Table.MainMenuDownBackColor; } }
            public override Color MenuItemPressedGradientEnd { get { return ResMgr.Table.MainMenuDownBackColor; } }
            public override Color CheckBackground { get { return ResMgr.Table.MenuItemImageBackColor; } }
            public override Color CheckSelectedBackground { get { return ResMgr.Table.MenuItemImageBackColor; } }
            public override Color ButtonSelectedBorder { get { return ResMgr.Table.MainMenuHoverBackColor; } }
            public override Color ButtonSelectedGradientBegin { get { return ResMgr.Table.MainMenuHoverBackColor; } }
            public override Color ButtonSelectedGradientMiddle { get { return ResMgr.Table.MainMenuHoverBackColor; } }
            public override Color ButtonSelectedGradientEnd { get { return ResMgr.Table.MainMenuHoverBackColor; } }
            public override Color ButtonPressedGradientBegin { get { return ResMgr.Table.MainMenuDownBackColor; } }
            public override Color ButtonPressedGradientMiddle { get { return ResMgr.Table.MainMenuDownBackColor; } }
            public override Color ButtonPressedGradientEnd { get { return ResMgr.Table.MainMenuDownBackColor; } }
            public override Color ToolStripGradientBegin { get { return ResMgr.Table.MainMenuNormalBackColor; } }
            public override Color ToolStripGradientMiddle { get { return ResMgr.Table.MainMenuNormalBackColor; } }
            public override Color ToolStripGradientEnd { get { return ResMgr.Table.MainMenuNormalBackColor; } }
            public override Color SeparatorDark { get { return ResMgr.Table.PopupMenuSeperatorColor; } }
            public override Color SeparatorLight { get { return ResMgr.Table.PopupMenuBackColor; } }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // The menu bar has no border; drop-downs keep the MenuBorder line.
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBorder(e);
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (!e.Item.Enabled)
            {
                e.TextColor = ResMgr.Table.MenuItemDisabledForeColor;
            }
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = ResMgr.Table.MainMenuArrowColor;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            if (ItemImageSize.IsEmpty || e.Image == null)
            {
                base.OnRenderItemImage(e);
                return;
            }
            Rectangle r = e.ImageRectangle;
            e.Graphics.DrawImage(e.Image, r.Left + (r.Width - ItemImageSize.Width) / 2, r.Top + (r.Height - ItemImageSize.Height) / 2,
                ItemImageSize.Width, ItemImageSize.Height);
        }
    }
}
