/*
 * Shows a popup that downloads and installs one AppPlugin into a target directory and reports its
 * progress. When the form is shown, it subscribes to the plugin's events and starts
 * plugin.Download on a new thread. The event handlers pass their UI changes through
 * SafeInvokeCallback. Install completion sets Compeleted and closes the form, and an error sets
 * errored and closes it. OnClosing asks for confirmation while work is still running, then
 * unsubscribes and cancels the plugin unless it finished or failed.
 */
using Zenvitor.CommUtilities;
using Zenvitor.ScreenRecorder.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    public partial class PluginManageForm : PopupFrameForm
    {
        #region DB
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(PluginManageForm));
        #endregion

        private IContainer components;
        private Label lblTitle;
        private Label lblStatus;
        private ProgressBar progressBar;
        private ImageButtonEx btnCancel;

        /// <summary>
        /// Stays null when the parameterless constructor is used; OnShown then starts nothing and
        /// closing needs no confirmation.
        /// </summary>
        private AppPlugin plugin = null;
        private string dstDir = "";
        private string descTitle = "";
        /// <summary>
        /// Set only by the error handler so that OnClosing neither asks for confirmation nor
        /// cancels a plugin that has already failed.
        /// </summary>
        private bool errored = false;

        /// <summary>
        /// 是否已经下载完成
        /// </summary>
        public bool Compeleted { get; set; } 



        #region Ctor
        /// <summary>
        /// Ctor
        /// </summary>
        public PluginManageForm()
        {

            InitializeComponent();

            // Applied after InitializeComponent so it replaces the font the designer code left on
            // the label.
            this.lblTitle.Font = Fonts.Font14;

            // When reached through the two-argument constructor, plugin is still null here, so the
            // title is blanked; OnShown writes the real title later.
            OnLanguageChanged();
        }

        /// <summary>
        /// 重载的构造函数，传入待升级的插件
        /// </summary>
        /// <param name="plugin"></param>
        /// <param name="dstDir"></param>
        public PluginManageForm(AppPlugin plugin, string dstDir)
            : this()
        {
            // These assignments run only after this() has finished, including OnLanguageChanged,
            // which is why the title is set again in OnShown.
            this.plugin = plugin;
            this.dstDir = dstDir;
        }
        #endregion

        #region Events
        /// <summary>
        /// 窗口加载显示后的事件处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (plugin != null)
            {
                // A non-empty DescTitle wins; if DescTitle is "" the plugin name is shown instead.
                this.lblTitle.Text = string.IsNullOrEmpty(DescTitle) ? plugin.PluginName : DescTitle;

                //注册plugin事件
                BindPluginEvents();

                // Events are bound before the thread starts, so no early event is lost. The
                // download runs off the UI thread so the form keeps painting and the Cancel button
                // stays responsive.
                Thread thrd = new Thread(new ThreadStart(() =>
                {
                    plugin.Download(dstDir);
                }));

                thrd.Start();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Confirmation is needed only while work is in progress. Any answer other than Yes
            // keeps the form open and leaves the download running.
            if (plugin != null && !this.Compeleted && !errored)
            {
                if (MessageBoxForm.Show(this, Lang.Get("PluginLoadingWarn").Replace("[#name#]", plugin.PluginName), Lang.Get("CommConfirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // base.OnClosing ran first, so other handlers may already have set Cancel; in that
            // case the plugin events stay bound.
            if (!e.Cancel && plugin != null)
            {
                //取消注册plugin事件
                UnBindPluginEvents();
                // Once install has completed or an error was reported there is nothing to stop, so
                // Cancel is called only for unfinished work.
                if (!Compeleted && !errored)
                {
                    plugin.Cancel();
                }
            }
        }
        #endregion


        #region UI Event
        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }
        #endregion


        #region Plugin Event
        /// <summary>
        /// Plugin event bind
        /// </summary>
        private void BindPluginEvents()
        {
            if (this.plugin != null)
            {
                //下载临时文件
                this.plugin.onRequesting += new AppPlugin.onRequestingEventHandler(plugin_onRequesting);
                this.plugin.onDownloadProgressChanged += new AppPlugin.onDownloadProgressChangedEventHandler(plugin_onDownloadProgressChanged);
                this.plugin.onDownloadCompleted += new AppPlugin.onDownloadCompletedEventHandler(plugin_onDownloadCompleted);

                //创建目标目录以及安装
                this.plugin.onInstalling += new AppPlugin.onInstallingEventHandler(plugin_onInstalling);
                this.plugin.onInstallCompleted += new AppPlugin.onInstallCompletedEventHandler(plugin_onInstallCompleted);
                this.plugin.onError += new AppPlugin.onErrorEventHandler(plugin_onError);
            }
        }

        /// <summary>
        /// Plugin event unbind
        /// </summary>
        private void UnBindPluginEvents()
        {
            if (this.plugin != null)
            {
                //下载临时文件
                this.plugin.onRequesting -= new AppPlugin.onRequestingEventHandler(plugin_onRequesting);
                this.plugin.onDownloadProgressChanged -= new AppPlugin.onDownloadProgressChangedEventHandler(plugin_onDownloadProgressChanged);
                this.plugin.onDownloadCompleted -= new AppPlugin.onDownloadCompletedEventHandler(plugin_onDownloadCompleted);

                //创建目标目录以及安装
                this.plugin.onInstalling -= new AppPlugin.onInstallingEventHandler(plugin_onInstalling);
                this.plugin.onInstallCompleted -= new AppPlugin.onInstallCompletedEventHandler(plugin_onInstallCompleted);
                this.plugin.onError -= new AppPlugin.onErrorEventHandler(plugin_onError);
            }
        }

        /// <summary>
        /// 请求状态
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void plugin_onRequesting(object s, EventArgs e)
        {
            if (plugin != null)
            {
                log.InfoFormat("Plugin requesting: " + plugin.PluginName);
            }

            // Plugin events may arrive on the download thread, so label changes are routed through
            // SafeInvokeCallback rather than made directly.
            this.SafeInvokeCallback(() =>
            {
                this.lblStatus.Text = Lang.Get("Requesting");
            });
        }

        /// <summary>
        /// 下载进度
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void plugin_onDownloadProgressChanged(object s, DownloadProgressChangedEventArgs e)
        {
            this.SafeInvokeCallback(() =>
            {
                this.lblStatus.Text = Lang.Get("Downloading") + " " + e.ProgressPercentage + "%";
                // The designer leaves the bar at its default range of 0 to 100, so the percentage
                // is used as the value unchanged; for example, 37 fills the bar to 37 of 100.
                this.progressBar.Value = e.ProgressPercentage;
            });
        }

        /// <summary>
        /// 下载完成
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void plugin_onDownloadCompleted(object s, AsyncCompletedEventArgs e)
        {
            if (plugin != null)
            {
                log.InfoFormat("Downloading completed: " + plugin.PluginName);
            }
            this.SafeInvokeCallback(() =>
            {
                this.lblStatus.Text = Lang.Get("Downloaded");
                // Filled to Maximum so the bar looks complete even if the last progress event
                // reported less than 100.
                this.progressBar.Value = this.progressBar.Maximum;
            });
        }

        /// <summary>
        /// 安装中
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void plugin_onInstalling(object s, EventArgs e)
        {
            this.SafeInvokeCallback(() =>
            {
                this.lblStatus.Text = Lang.Get("Installing");
            });
        }

        /// <summary>
        /// 安装完成
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void plugin_onInstallCompleted(object s, bool e)
        {
            if (plugin != null)
            {
                log.InfoFormat("Installing completed: " + plugin.PluginName);
            }
            this.SafeInvokeCallback(() =>
            {
                // Set on the UI thread before DoClose so that OnClosing sees the work as finished
                // and skips both the prompt and Cancel.
                this.Compeleted = true;
                this.lblStatus.Text = Lang.Get("Installed");
                DoClose();
            });
        }

        private void plugin_onError(object s, string errMsg)
        {
            if (plugin != null)
            {
                log.InfoFormat("Plugin error, {0}, {1}.", plugin.PluginName, errMsg);
            }

            this.SafeInvokeCallback(() =>
            {
                this.lblStatus.Text = Lang.Get("CommError");

                MessageBoxForm.Show(this, errMsg, Lang.Get("CommError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Set only after the user dismisses the error box and before DoClose, so the
                // following close skips the confirmation prompt.
                errored = true;
                DoClose();
            });
        }
        #endregion

        #region refresh
        //DPI
        void UpdateLayout()
        {
            // Both labels use the designer size of 416 by 28, scaled for the current DPI by
            // DpiProcessor.
            this.lblTitle.Size = this.lblStatus.Size = DpiProcessor.GetScaledSize(416, 28);
        }
        /// <summary>
        /// 语言更改时刷新UI
        /// </summary>
        private void OnLanguageChanged()
        {
            this.Text = Lang.Get("Plugin");

            // Called from the constructor, where plugin is still null, so this normally yields an
            // empty title until OnShown or DescTitle fills it.
            this.lblTitle.Text = plugin != null ? plugin.PluginName : "";

            this.btnCancel.Text = Lang.Get("ButtonCancel");

            UpdateLayout();
        }

        /// <summary>
        /// 带标题描述的名称，在外部赋值
        /// </summary>
        public string DescTitle
        {
            get
            {
                return this.descTitle;
            }
            set
            {
                this.descTitle = value;
                // The label exists only after InitializeComponent has run. If the setter is called
                // after that, the title changes at once; OnShown applies DescTitle again in any
                // case.
                if (this.lblTitle != null)
                {
                    this.lblTitle.Text = this.descTitle;
                }
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
