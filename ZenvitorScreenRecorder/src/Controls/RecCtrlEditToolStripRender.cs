/*
 * Customizes how WinForms tool strips are drawn. It passes a custom color table to the base
 * renderer and overrides three drawing hooks. The color table gives a white image margin and
 * drop-down background, and one light blue for the menu border and for the border and gradients of
 * selected buttons. Borders are drawn only for drop-downs. Vertical separators and checked buttons
 * are drawn with pens and brushes picked by the owning strip's Tag string ("oper" or "cfg"). Every
 * other case goes back to the base renderer. Each pen and brush is created once per renderer and
 * reused on every paint.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Zenvitor.ScreenRecorder.Controls
{
    internal class RecCtrlEditToolStripRender : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Set in the constructor body, not by a field initializer, because it reads ColorTable.
        /// That property only holds the custom table once the base constructor has run.
        /// </summary>
        Pen menuBorderPen;

        public RecCtrlEditToolStripRender()
            : base(new RecCtrlEditToolStripColors())
        {
            this.menuBorderPen = new Pen(this.ColorTable.MenuBorder);
        }

        /// <summary>
        /// Selected-button border and all three gradient stops return the same color, so a hovered
        /// button shows one flat fill with no visible gradient or separate outline.
        /// </summary>
        class RecCtrlEditToolStripColors : ProfessionalColorTable
        {
            public override Color ImageMarginGradientBegin
            {
                get
                {
                    return Color.White;     //边矿部分
                }
            }

            public override Color ImageMarginGradientEnd
            {
                get
                {
                    return Color.White;     //边矿部分
                }
            }

            public override Color ImageMarginGradientMiddle
            {
                get
                {
                    return Color.White;      //边矿部分
                }
            }

            public override Color MenuBorder
            {
                get
                {
                    return Color.FromArgb(142, 213, 247);
                }
            }

            public override System.Drawing.Color ButtonSelectedBorder
            {
                get
                {
                    return Color.FromArgb(142, 213, 247);
                }
            }

            public override System.Drawing.Color ButtonSelectedGradientBegin
            {
                get
                {
                    return Color.FromArgb(142, 213, 247);
                }
            }

            public override System.Drawing.Color ButtonSelectedGradientEnd
            {
                get
                {
                    return Color.FromArgb(142, 213, 247);
                }
            }

            public override System.Drawing.Color ButtonSelectedGradientMiddle
            {
                get
                {
                    return Color.FromArgb(142, 213, 247);
                }
            }

            public override Color ToolStripDropDownBackground
            {
                get
                {
                    return Color.White;
                }
            }
        }

        /// <summary>
        /// Base is never called, so strips that are not drop-downs get no border at all. Width and
        /// height are reduced by one because a one-pixel pen covers width + 1 pixels. For example,
        /// 100x20 bounds give a rectangle from 0,0 to 99,19 that stays inside the area.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown && this.menuBorderPen != null)
            {
                e.Graphics.DrawRectangle(this.menuBorderPen, e.AffectedBounds.Left, e.AffectedBounds.Top, e.AffectedBounds.Width - 1, e.AffectedBounds.Height - 1);
            }
        }

        Pen seperatorPenOper = new Pen(ResMgr.Table.EditOperSeperatorColor);
        Pen seperatorPenCfg = new Pen(ResMgr.Table.EditCfgSeperatorColor);

        /// <summary>
        /// Only vertical separators whose owner has a Tag of "oper" or "cfg" are custom drawn.
        /// "oper" draws a line inset one pixel inside the content rectangle. "cfg" draws along the
        /// content's left edge over the owner's full height, from 0 to Height - 1. Horizontal
        /// separators, separators without an owner, and other tags use the base drawing.
        /// </summary>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if (e.Vertical && e.Item.Owner != null)     //ToolBar右侧的Separator
            {
                string tag = e.Item.Owner.Tag as string;
                if (!string.IsNullOrEmpty(tag))
                {
                    if (tag == "oper")
                    {
                        e.Graphics.DrawLine(this.seperatorPenOper, e.Item.ContentRectangle.Left + 1, e.Item.ContentRectangle.Top + 1, e.Item.ContentRectangle.Left + 1, e.Item.ContentRectangle.Bottom - 1);
                        return;
                    }
                    else if (tag == "cfg")
                    {
                        e.Graphics.DrawLine(this.seperatorPenCfg, e.Item.ContentRectangle.Left, 0, e.Item.ContentRectangle.Left, e.Item.Owner.Height-1);
                        return;
                    }
                }
            }

            base.OnRenderSeparator(e);
        }

        Brush checkedOperButtonBkgBrush = new SolidBrush(ResMgr.Table.EditOperCheckedBackColor);
        Brush checkedCfgButtonBkgBrush = new SolidBrush(ResMgr.Table.EditCfgCheckedBackColor);

        /// <summary>
        /// Only checked ToolStripButton items get the custom fill. Unchecked items, other item
        /// types, and checked buttons whose strip Tag is neither "oper" nor "cfg" all use the base
        /// background. Here the tag is read from e.ToolStrip, not from the item's owner.
        /// </summary>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton toolBtn = e.Item as ToolStripButton;
            if (toolBtn == null || !toolBtn.Checked)
            {
                base.OnRenderButtonBackground(e);
                return;
            }

            string tag = e.ToolStrip.Tag as string;
            if (!string.IsNullOrEmpty(tag))
            {
                if (tag == "oper")
                {
                    // Fills from the origin, one pixel short of the button's width and height.
                    e.Graphics.FillRectangle(this.checkedOperButtonBkgBrush, 0, 0, toolBtn.Width - 1, toolBtn.Height - 1);
                    return;
                }
                else if (tag == "cfg")
                {
                    e.Graphics.FillRectangle(this.checkedCfgButtonBkgBrush, 0, 0, toolBtn.Width - 1, toolBtn.Height - 1);
                    return;
                }
            }

            base.OnRenderButtonBackground(e);
        }

    }
}
