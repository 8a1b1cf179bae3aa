/*
 * Fills a combo box from a value array, optionally with parallel display labels. It selects the
 * item matching the current value by case-insensitive string comparison and returns the value the
 * caller should keep.
 */
using System;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    internal static class ComboBoxExtensions
    {
        /// <summary>
        /// 加载目标值到ComboBox并根据需求Fix默认值并返回调整后的值
        /// </summary>
        /// <param name="cboCtrl">目标Combo控件</param>
        /// <param name="dataArray">控件显示数据源</param>
        /// <param name="curValue">当前值</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="fix">dataArray中找不到curValue时是否修改curValue为defaultValue</param>
        public static T LoadItemsWithFix<T>(this ComboBox cboCtrl, T[] dataArray, T curValue, T defaultValue, string[] showingArray = null, bool fix = true)
        {
            // Clearing also resets SelectedIndex to -1, which the not-found check below relies on.
            cboCtrl.Items.Clear();

            if (showingArray != null && dataArray.Length != showingArray.Length)
            {
                // With mismatched label and value lengths, the box stays empty and curValue is
                // returned unchanged.
                return curValue;
            }

            for (int i = 0; i < dataArray.Length; ++i)
            {
                if (showingArray != null)
                {
                    cboCtrl.Items.Add(showingArray[i]);
                }
                else
                {
                    // 若2个尺寸字符串相等，其中一个会被选中
                    cboCtrl.Items.Add(dataArray[i].ToString());
                }

                if (dataArray[i].ToString().ToLower() == curValue.ToString().ToLower())
                {
                    // There is no break here, so if several items match, the last one stays
                    // selected.
                    cboCtrl.SelectedIndex = i;
                }
            }

            // 如果没有找到目标分辨率则调整为默认值
            if (cboCtrl.SelectedIndex == -1)
            {
                if (fix)
                {
                    for (int i = 0; i < dataArray.Length; ++i)
                    {
                        if (dataArray[i].ToString().ToLower() == defaultValue.ToString().ToLower())
                        {
                            cboCtrl.SelectedIndex = i;
                            break;
                        }
                    }

                    // defaultValue is returned even when it matches no item, in which case nothing
                    // is selected. For example, curValue 30 missing from {15, 25} with default 25
                    // selects index 1 and returns 25.
                    return defaultValue;
                }
                else
                {
                    return curValue;
                }
            }
            else
            {
                return curValue;
            }
        }
    }

}
