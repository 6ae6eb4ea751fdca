using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace jp.fenvedex.historie
{
    public partial class Historie : Form, Service
    {
        private Duration mDuration;
        private Icon[] mTaskTrayIcons;
        private int mTaskTrayIconIndex;
        private ActiveWindowTitleRecorder mActiveWindowTitleRecorder;
        public Historie()
        {
            InitializeComponent();
            // Loads every file named icon plus two characters with .ico from the TaskTray folder
            // beside the executable; the frames play in the order GetFiles returns them. A missing
            // folder throws here and stops the form from being built.
            String[] files = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "TaskTray", "icon??.ico");
            int index = files.Length;
            Icon[] icons = new Icon[index];
            while (--index >= 0)
            {
                icons[index] = new Icon(files[index]);
            }
            mTaskTrayIcons = icons;
            mTaskTrayIconIndex = 0;

            // The recorder reports task changes through changeTask, which updates the tray
            // tooltip.
            mActiveWindowTitleRecorder = new ActiveWindowTitleRecorder(changeTask);
        }
        private void changeTask(String aTask)
        {
            String text = "historie " + (mActiveWindowTitleRecorder.isRunning() ? "記録中" : "待機中") + ": " + aTask;
            // The tray text holds at most 63 characters, so a long task name is cut there.
            mMainIcon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
        }
        public virtual bool isRunning()
        {
            // The animation timer doubles as the running flag: non-null means recording.
            return mTaskTrayAnimationTimer != null;
        }
        public virtual void start()
        {
            try
            {
                mActiveWindowTitleRecorder.start();
                mToggleRecordingMenu.Text = "中断";
                mToggleRecordingMenu.ToolTipText = "履歴の記録を中断します。";
                // Created last, so a failure in the recorder's start leaves the timer null and
                // isRunning false. Ticks every 150 ms from the start.
                mTaskTrayAnimationTimer = new System.Threading.Timer(animate, null, 0, 150);
            }
            catch (Exception exception)
            {
                showException("履歴の記録を再開できません。", exception);
            }
        }
        public virtual void stop()
        {
            try
            {
                // Disposed and cleared before the recorder stops, so animate callbacks already
                // queued see isRunning false and skip the icon change.
                mTaskTrayAnimationTimer.Dispose();
                mTaskTrayAnimationTimer = null;
                mToggleRecordingMenu.ToolTipText = "履歴の記録を再開します。";
                mToggleRecordingMenu.Text = "再開";
                mActiveWindowTitleRecorder.stop();
            }
            catch (Exception exception)
            {
                showException("履歴の記録を中断できません。", exception);
            }
        }
        public virtual void configure()
        {
            try
            {
                mActiveWindowTitleRecorder.configure();
            } catch (Exception exception)
            {
                showException("設定を更新できません。", exception);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread of System.Threading.Timer, not on the UI thread. An empty
        /// TaskTray folder makes the array empty and the index access throws.
        /// </summary>
        private void animate(Object aState)
        {
            if (isRunning())
            {
                mMainIcon.Icon = mTaskTrayIcons[mTaskTrayIconIndex];
                if (++mTaskTrayIconIndex >= mTaskTrayIcons.Length)
                {
                    mTaskTrayIconIndex = 0;
                }
            }
        }
        private void onLoad(Object aSender, EventArgs aEvent)
        {
            Visible = false;
        }
        private void onExit(Object aSender, EventArgs aEvent)
        {
            mMainIcon.Visible = false;
            Application.Exit();
        }
        protected override void OnHandleCreated(EventArgs aEvent)
        {
            base.OnHandleCreated(aEvent);
            // Recording begins as soon as the hidden form gets its handle, without any user
            // action.
            start();
        }
        protected override void OnHandleDestroyed(EventArgs aEvent)
        {
            // Stopping when not running would dispose a null timer, hence the check.
            if (isRunning())
            {
                stop();
            }
            base.OnHandleDestroyed(aEvent);
        }
        private void onClickToggle(Object aSender, EventArgs aEvent)
        {
            if (isRunning()) stop(); else start();
        }
        private void mタスク選択ToolStripMenuItem_Click(object aSender, EventArgs aEvent)
        {
            mActiveWindowTitleRecorder.selectTaskOnActive();
        }
        private void onClickConfigure(Object aSender, EventArgs aEvent)
        {
            configure();
        }
        private void onClickSummary(Object aSender, EventArgs aEvent)
        {
            AboutHistorie summary = new AboutHistorie();
            summary.ShowDialog(this);
        }
        private void showException(String aMessage, Exception aCause)
        {
            StringBuilder detail = new StringBuilder();
            printException(detail, aCause);
            MessageBox.Show("次の問題が発生したため、" + aMessage + "\n\n" + detail.ToString(), "historie の実行中にエラーが発生しました。", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void printException(StringBuilder aTo, Exception aFrom)
        {
            aTo.Append(aFrom.Message);
            aTo.Append('\n');
            aTo.Append(aFrom.StackTrace);
            aTo.Append('\n');
            Exception cause = aFrom.InnerException;
            // Walks the InnerException chain so each nested cause's message and stack trace are
            // appended in order.
            if (cause != null && cause != aFrom)
            {
                printException(aTo, cause);
            }
        }
    }
}
