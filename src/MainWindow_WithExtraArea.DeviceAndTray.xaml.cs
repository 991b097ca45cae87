/*
 * Keeps the window's mode in step with the keyboard backlight's HID device, and runs the tray
 * icon, show/hide and settings work around it. Reports go out through Build_And_Send_CMD, which
 * drops them while m_bIsMinimized_NotSendingAnyCMD is set, and drops mode changes (0x41) while
 * m_bIsInitializing_NotSending0x41CMD is set. Reads go through ReadDataBufFromHID into the shared
 * m_iReadDataBuf. Sync_With_LED reads the device's mode, saves it as ModeInLED, and has
 * Apply_Synced_Data switch to it with those two flags overridden. Show_MainWindow and
 * Close_MainWindow set the hidden flag around a 0x31 report, so their order of steps matters.
 * Per-area colour and level live in the arrays below and are persisted by the Setting_ helpers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms;
using System.Timers;
using Microsoft.Win32;
using NAudio.CoreAudioApi;
using KLM;
using KLM.Properties;

namespace KLM
{
    /// <summary>
    /// MainWindow_WithExtraArea.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow_WithExtraArea : Window
    {
        /// <summary>
        /// Byte 1 of the last mode read, after the adjustment in Sync_With_LED.
        /// </summary>
        private int m_iModeReadFromHID = 0;

        /// <summary>
        /// Apply_Synced_Data sets this to normal or gaming before calling STD_Mode.
        /// </summary>
        private int m_iLastSTDmode = __MODE_STD_NORMAL__;

        /* Window state */
        private int m_iCurrentArea = __INVALID_AREA__;
        private int m_iCurrentMode = 0; /* no mode yet */
        private int m_iPreviousMode = 0;
        private int m_iSwitch2Mode = 0;
        private int m_iLastIDLEmode = __MODE_IDLE_OFF__;
        private int m_ikeyboardLockedFlag = -1; /* -1 unlocked, 1 locked */
        private int m_iPreviousArea = __AREA_1_LEFT__;
        private int m_iBeforeLockedArea = __AREA_1_LEFT__;

        /* Per-area slots: 0 all, 1 left, 2 middle, 3 right, 4 and 5 the dual colours, 6 whole keyboard, 7 light bar, 8 touchpad */
        private int[] m_iAreaSwitch = new int[9] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
        private int[] m_iRed = new int[9];
        private int[] m_iGreen = new int[9];
        private int[] m_iBlue = new int[9];
        /// <summary>
        /// Column __CONFIG_COLOR__ or __CONFIG_LEVEL__ of each area; the pair indexes the colour
        /// tables.
        /// </summary>
        private int[,] m_iColorConfig = new int[9, 2];
        /// <summary>
        /// The same R, G, B as m_iRed/m_iGreen/m_iBlue, in columns __RGB_*_INDEX__; the Setting_
        /// helpers copy between the two.
        /// </summary>
        private int[,] m_iRGB = new int[9, 4];
        private double[,] m_dColorRampSpeed = new double[9, 4];
        private int[] m_iGlowFlagOf8ColorSwatch = new int[9];
        private int[,] m_iGlowFlagOf29ColorSwatch = new int[9, 4];

        /* Animated modes, driven by timer_Tick */
        private double m_dColorChangePeroid = 1.0;
        private double m_dColorChangeTimesPerSec = 1000.0 / __TIMER_INTERVAL_FOR_OTHER__;
        private int m_iTimerInterval = __TIMER_INTERVAL_FOR_OTHER__;
        private int m_iColorChangeStep = 0;
        private int m_iReverseFlag = 0;
        private int m_iTimeCounter = 0;
        private int m_iPause = 500; /* ms */
        private double[] m_dColorChangeStep4WaveMode = new double[3];
        private int[] m_iReverseFlage4WaveMode = new int[3];
        /// <summary>
        /// The last two modes read, [0] the older and [1] the newer; Sync_With_LED shifts them on
        /// every read.
        /// </summary>
        private int[] m_iLastModeReadFromHID = new int[2];
        /// <summary>
        /// Has the same 8-byte size as a command report; byte 0 is set to the report id before each
        /// read.
        /// </summary>
        private byte[] m_iReadDataBuf = new byte[8];

        private bool m_bStateChangeFlag = false;
        private bool m_bSendCMDFlag = false;
        private bool m_bFirstTime2RunWaveMode = true;
        private bool m_bFirstTime2RunBreathingMode = true;
        private bool m_bSwitchFromKbLocked = false;
        private bool m_bInitKbColor = false;
        /// <summary>
        /// While true, Build_And_Send_CMD sends nothing at all. It is set when the window is hidden
        /// and cleared when it is shown.
        /// </summary>
        private bool m_bIsMinimized_NotSendingAnyCMD = false;
        /// <summary>
        /// While true, only reports with cmd __CMD_MODE_CHANGE__ are dropped.
        /// </summary>
        private bool m_bIsInitializing_NotSending0x41CMD = false;
        private bool m_bIsResumingFromS3 = false;
        private bool m_bEnteredIDLEmode = false;
        /// <summary>
        /// Set true when the window is shown and false when it is closed.
        /// </summary>
        private bool m_bLEDHotkeyMask = false;
        /// <summary>
        /// Apply_Synced_Data switches modes only while this is true.
        /// </summary>
        private bool m_bExistBacklightKeyboardDevice = false;

        private System.Windows.Media.Animation.DoubleAnimation m_Selection;
        private System.Windows.Media.Animation.DoubleAnimation m_Deselection;
        private SolidColorBrush m_MyBrush;
        private System.Windows.Threading.DispatcherTimer m_Timer;
        private System.Windows.Forms.NotifyIcon m_NotifyIcon;
        private System.Windows.Window m_DebugWindow = null;
        private MMDevice device;
        /// <summary>
        /// Null when there is no device. It also serves as the lock that keeps each write, and each
        /// request-and-read pair, whole across threads.
        /// </summary>
        private HidSharp.HidStream m_HidStream;

        /// <summary>
        /// Reads the device's mode, saves it, and applies it. Reads ignore both gate flags, so this
        /// works while the window is hidden.
        /// </summary>
        private void Sync_With_LED()
        {
            // read data array from HID device
            ReadDataBufFromHID(0x41, 0x00);
            this.m_iModeReadFromHID = m_iReadDataBuf[1];

            ShowDebugInfo("******************** Start of Syncing with LED ********************" + Environment.NewLine +
                "mode in LED : " + this.m_iModeReadFromHID + Environment.NewLine +
                "m_iLastModeReadFromHID[0] : " + m_iLastModeReadFromHID[0] + Environment.NewLine +
                "m_iLastModeReadFromHID[1] : " + m_iLastModeReadFromHID[1] + Environment.NewLine +
                "m_iCurrentMode : " + this.m_iCurrentMode);

            // With a history of 0 then 1, any new read other than 2 is treated as 2. For example,
            // reads of 0, 1 and then 1 give 2 here.
            if ((m_iLastModeReadFromHID[0] == 0x00) && (m_iLastModeReadFromHID[1] == 0x01) && (this.m_iModeReadFromHID != 0x02))
            {
                this.m_iModeReadFromHID = 0x02;
            }

            // The history is shifted after the override, so it keeps the adjusted value, and the
            // next sync sees 1 then 2.
            m_iLastModeReadFromHID[0] = m_iLastModeReadFromHID[1];
            m_iLastModeReadFromHID[1] = this.m_iModeReadFromHID;

            Properties.Settings.Default.ModeInLED = this.m_iModeReadFromHID;
            Properties.Settings.Default.Save();

            // Clears the hidden flag so the mode methods' reports reach the device even while the
            // window is hidden.
            bool isMinimized = m_bIsMinimized_NotSendingAnyCMD;
            m_bIsMinimized_NotSendingAnyCMD = false;

            bool isInitializing = m_bIsInitializing_NotSending0x41CMD;
            // Forced true so that repainting sends no 0x41 mode change back to the device, which
            // already holds that mode.
            m_bIsInitializing_NotSending0x41CMD = true;

            Apply_Synced_Data();

            // Both flags are restored to their earlier values, so a hidden window stays silent
            // afterwards.
            m_bIsInitializing_NotSending0x41CMD = isInitializing;
            m_bIsMinimized_NotSendingAnyCMD = isMinimized;

            ShowDebugInfo("******************** End of Syncing with LED ********************");
        }

        /// <summary>
        /// Returns true whenever a switch is attempted, that is, when the mode differs and a device
        /// exists. A ModeInLED of 3, for example, switches nothing but still returns true.
        /// </summary>
        private bool Apply_Synced_Data()
        {
            // force to apply synced data
            if (this.m_iCurrentMode != Properties.Settings.Default.ModeInLED && m_bExistBacklightKeyboardDevice)
            {
                // Device mode 0 maps to the idle group, 1 to standard normal and 2 to standard
                // gaming.
                switch (Properties.Settings.Default.ModeInLED)
                {
                    case 0:

                        // Modes are grouped by numeric order: values below __MODE_IDLE_OFF__ are
                        // the standard group, so here the whole group changes.
                        if (this.m_iCurrentMode < __MODE_IDLE_OFF__)
                        {
                            ShowDebugInfo("switching to IDLE_Mode in syncing");

                            // Sets the remembered idle mode to idle off before the group change.
                            m_iLastIDLEmode = __MODE_IDLE_OFF__;
                            IDLE_Mode();
                        }
                        else if (this.m_iCurrentMode != __MODE_IDLE_OFF__)
                        {
                            ShowDebugInfo("switching to idle off in syncing");

                            // Already in the idle group, so only the sub-mode changes to idle off.
                            IDLE_Off_Mode();
                        }

                        break;

                    case 1:

                        // Coming from the idle group, the standard group is entered with its
                        // remembered mode set to normal first.
                        if (this.m_iCurrentMode >= __MODE_IDLE_OFF__)
                        {
                            ShowDebugInfo("switching to STD_Mode in syncing");

                            m_iLastSTDmode = __MODE_STD_NORMAL__;
                            STD_Mode();
                        }
                        else if (this.m_iCurrentMode != __MODE_STD_NORMAL__)
                        {
                            ShowDebugInfo("switching to std normal in syncing");

                            // m_iSwitch2Mode is set only in this branch, before STD_Normal_Mode.
                            m_iSwitch2Mode = __MODE_STD_NORMAL__;
                            STD_Normal_Mode();
                        }

                        break;

                    case 2:

                        if (this.m_iCurrentMode >= __MODE_IDLE_OFF__)
                        {
                            ShowDebugInfo("switching to STD_Mode in syncing");

                            // As in case 1, but the remembered standard mode is gaming.
                            m_iLastSTDmode = __MODE_STD_GAMING__;
                            STD_Mode();
                        }
                        else if (this.m_iCurrentMode != __MODE_STD_GAMING__)
                        {
                            ShowDebugInfo("switching to std gaming in syncing");

                            STD_Gaming_Mode();
                        }

                        break;

                    default:

                        break;
                }

                return true;
            }

            return false;
        }

        /*
         * Keyboard controller: the backlight's USB HID device (vendor 0x1770, product 0xFF00).
         * Every command is an 8-byte feature report { 0x01, 0x02, cmd, p1, p2, p3, p4, 0xEC }.
         */
        private bool Build_And_Send_CMD(long cmd, long p1, long p2, long p3, long p4, int delay)
        {
            // Nothing goes out while the window is hidden, and no mode change (0x41) while a
            // mode method runs STD_Normal_Mode only to repaint.
            if (m_bIsMinimized_NotSendingAnyCMD || (m_bIsInitializing_NotSending0x41CMD && cmd == __CMD_MODE_CHANGE__))
            {
                // A dropped report returns at once: no debug line and no delay.
                return false;
            }

            // Each value is cut to its low byte by the cast. For example, a p1 of 0x1FF goes out
            // as 0xFF.
            byte[] report = { 0x01, 0x02, (byte)cmd, (byte)p1, (byte)p2, (byte)p3, (byte)p4, 0xEC };
            bool written = false;
            if (m_HidStream != null)
            {
                try
                {
                    // The lock keeps this write from falling between a request and its read in
                    // ReadDataBufFromHID, since extra-area reports run on pool threads.
                    lock (m_HidStream)
                    {
                        m_HidStream.SetFeature(report);
                    }
                    // Only IOException is caught, and it leaves written false; any other exception
                    // reaches the caller.
                    written = true;
                }
                catch (System.IO.IOException)
                {
                }
            }
            ShowDebugInfo("CMD " + BitConverter.ToString(report) + (written ? "" : " (not written)"));
            // The delay runs whether or not the write succeeded, and it blocks the calling thread,
            // which is the UI thread for the click handlers.
            System.Threading.Thread.Sleep(delay);
            return written;
        }

        /// <summary>
        /// Makes up to three tries, each followed by the delay. A gated report returns false at
        /// once, so three gated tries cost no time.
        /// </summary>
        private void SendCmdWithRetry(long cmd, long p1, long p2, long p3, long p4)
        {
            for (int i = 0; i < 3; i++)
            {
                if (Build_And_Send_CMD(cmd, p1, p2, p3, p4, this.__USB_COMMAND_DELAY__))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// An extra area takes three 0x43 reports, as a keyboard zone does, with RGB in place of
        /// colour and level: sub-id area the start colour, area + 1 the end colour, area + 2 the
        /// speeds.
        /// </summary>
        private void SendCmdWithoutThreadToSetExtraAreaColor(int area, int r1, int g1, int b1, int r2, int g2, int b2, int speed_r, int speed_g, int speed_b)
        {
            // The three reports go out in this order, each followed by the delay, so a whole area
            // takes three delays.
            Build_And_Send_CMD(0x43, area, r1, g1, b1, this.__USB_COMMAND_DELAY__);
            Build_And_Send_CMD(0x43, area + 1, r2, g2, b2, this.__USB_COMMAND_DELAY__);
            Build_And_Send_CMD(0x43, area + 2, speed_r, speed_g, speed_b, this.__USB_COMMAND_DELAY__);
        }

        private void SetExtraAreaColor(int area, int r1, int g1, int b1, int r2, int g2, int b2, int speed_r, int speed_g, int speed_b)
        {
            // Task.Run keeps the three delays off the caller's thread. The caller goes on at once,
            // so its next reports can reach the device before or between these three; the gate
            // flags are checked as each one is sent.
            System.Threading.Tasks.Task.Run(() => SendCmdWithoutThreadToSetExtraAreaColor(area, r1, g1, b1, r2, g2, b2, speed_r, speed_g, speed_b));
        }

        private void SetExtraAreaColor_SingleColor(int area, int r, int g, int b)
        {
            // The end colour is the same as the start colour, with all speeds 0, giving one steady
            // colour.
            SetExtraAreaColor(area, r, g, b, r, g, b, 0, 0, 0);
        }

        /// <summary>
        /// Sends the request report, then reads the feature report back into m_iReadDataBuf: byte
        /// 0 the report id, byte 1 the mode. With no device the buffer stays as it was.
        /// </summary>
        private void ReadDataBufFromHID(int cmd, int p1)
        {
            // With no device, m_iReadDataBuf keeps its old bytes, so Sync_With_LED reuses the last
            // mode read.
            if (m_HidStream == null)
            {
                ShowDebugInfo("Read 0x" + cmd.ToString("X2") + " (no device)");
                return;
            }
            try
            {
                // The request and the read sit inside one lock, so no other report can come
                // between them.
                lock (m_HidStream)
                {
                    m_HidStream.SetFeature(new byte[] { 0x01, 0x02, (byte)cmd, (byte)p1, 0, 0, 0, 0xEC });
                    // HidSharp's GetFeature takes the report id from the buffer's first byte.
                    m_iReadDataBuf[0] = 0x01;
                    m_HidStream.GetFeature(m_iReadDataBuf);
                }
                ShowDebugInfo("Read " + BitConverter.ToString(m_iReadDataBuf));
            }
            catch (System.IO.IOException)
            {
            }
        }

        /// <summary>
        /// Debug.WriteLine is removed from release builds, but callers still build their strings.
        /// </summary>
        private void ShowDebugInfo(string text)
        {
            System.Diagnostics.Debug.WriteLine(text);
        }

        /* Settings */
        private void Setting_Change_Current_Mode(int mode)
        {
            // The old mode is kept in m_iPreviousMode, and the new one is saved at once.
            this.m_iPreviousMode = this.m_iCurrentMode;
            this.m_iCurrentMode = mode;
            Properties.Settings.Default.CurrentMode = mode;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The settings' name of an area's colour and level, or null for an area that has none.
        /// </summary>
        private string Setting_Name_Of_Area(int area)
        {
            // Indexed by the area slot. Slot 0 (all areas) has no settings of its own.
            string[] names = { null, "LeftArea", "MiddleArea", "RightArea", "ColorBall07Area", "ColorBall123Area", "WholeArea", "LightbarArea", "TouchpadArea" };
            // For example, area 7 gives "LightbarArea", while 0, 9 or -1 give null.
            return area > 0 && area < names.Length ? names[area] : null;
        }

        private void Setting_Save_to_Global_Variable(int area)
        {
            // The RGB copy is made for every area, including those with no settings name.
            this.m_iRGB[area, __RGB_RED_INDEX__] = this.m_iRed[area];
            this.m_iRGB[area, __RGB_GREEN_INDEX__] = this.m_iGreen[area];
            this.m_iRGB[area, __RGB_BLUE_INDEX__] = this.m_iBlue[area];

            string name = Setting_Name_Of_Area(area);
            if (name != null)
            {
                // The key is built from the area name; for area 8 it is "TouchpadArea_Color".
                Properties.Settings.Default[name + "_Color"] = this.m_iColorConfig[area, __CONFIG_COLOR__];
                Properties.Settings.Default[name + "_Level"] = this.m_iColorConfig[area, __CONFIG_LEVEL__];
            }
            // The touchpad and light bar also keep the RGB they are painted with.
            if (area == __AREA_7_LIGHTBAR__ || area == __AREA_8_TOUCHPAD__)
            {
                // For example, "TouchpadAreaColor_R", the value UI_Switch_Touchpad_Area reads
                // back.
                Properties.Settings.Default[name + "Color_R"] = this.m_iRed[area];
                Properties.Settings.Default[name + "Color_G"] = this.m_iGreen[area];
                Properties.Settings.Default[name + "Color_B"] = this.m_iBlue[area];
            }
            Properties.Settings.Default.Save();
        }

        private void Setting_Read_From_Global_Variable(int area)
        {
            string name = Setting_Name_Of_Area(area);
            if (name == null)
            {
                // For area 0 or an area out of range, the working values stay as they are.
                return;
            }
            // The stored values are unboxed, so these settings must be int.
            int color = (int)Properties.Settings.Default[name + "_Color"];
            int level = (int)Properties.Settings.Default[name + "_Level"];
            this.m_iColorConfig[area, __CONFIG_COLOR__] = color;
            this.m_iColorConfig[area, __CONFIG_LEVEL__] = level;
            // The third index picks R (1), G (2) or B (3) from the on-screen table. Each line sets
            // both the working value and m_iRGB.
            this.m_iRed[area] = this.m_iRGB[area, __RGB_RED_INDEX__] = __COLOR_INDEX_TABLE_FOR_ON_SCREEN_DISPLAY__[color, level, 1];
            this.m_iGreen[area] = this.m_iRGB[area, __RGB_GREEN_INDEX__] = __COLOR_INDEX_TABLE_FOR_ON_SCREEN_DISPLAY__[color, level, 2];
            this.m_iBlue[area] = this.m_iRGB[area, __RGB_BLUE_INDEX__] = __COLOR_INDEX_TABLE_FOR_ON_SCREEN_DISPLAY__[color, level, 3];
        }

        /// <summary>
        /// Writes the user settings file when it does not exist yet, then syncs with the mode the
        /// keyboard holds: while the window was hidden its own hotkey may have changed it.
        /// </summary>
        private void Setting_Check_If_Exists()
        {
            // The path of the per-user local config file. Save writes it, so it exists from then
            // on.
            string path = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            if (!System.IO.File.Exists(path))
            {
                Properties.Settings.Default.Save();
            }
            Sync_With_LED();
        }

        private void close_btn_MouseEnter(System.Object sender, System.Windows.Input.MouseEventArgs e)
        {
        }


        private void close_btn_MouseLeave(System.Object sender, System.Windows.Input.MouseEventArgs e)
        {
        }


        private void close_btn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Close_MainWindow();
        }

        /// <summary>
        /// The 0x31 report must go out before the hidden flag is set, since afterwards
        /// Build_And_Send_CMD drops everything.
        /// </summary>
        private void Close_MainWindow()
        {
            this.m_bLEDHotkeyMask = false;

            Build_And_Send_CMD(0x31, 0x00, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            this.Hide();

            this.m_bIsMinimized_NotSendingAnyCMD = true;
        }
        
        private void miTrayIconItem_Exit_Click(object sender, EventArgs e)
        {
            // Disposing the icon removes it from the notification area before the window closes.
            this.m_NotifyIcon.Dispose();

            if (this.m_DebugWindow != null)
            {
                this.m_DebugWindow.Close();
            }

            this.Close();
        }

        private void miTrayIconItem_Setting_Click(object sender, EventArgs e)
        {
            Show_MainWindow();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show_MainWindow();
        }

        /// <summary>
        /// The hidden flag is cleared before the 0x31 report, which would otherwise be dropped. The
        /// window is then synced before it is shown.
        /// </summary>
        private void Show_MainWindow()
        {
            this.m_bLEDHotkeyMask = true;
            this.m_bIsMinimized_NotSendingAnyCMD = false;

            Build_And_Send_CMD(0x31, 0x01, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            Setting_Check_If_Exists();

            this.Show();
            this.ShowInTaskbar = true;
        }

        private void SystemEvents_DisplaySettingsChanged(System.Object sender, EventArgs e)
        {
            int h;  

            System.Windows.Forms.Screen s = System.Windows.Forms.Screen.PrimaryScreen;
            h = s.Bounds.Height;
            System.Windows.Window myWpfWindow = System.Windows.Application.Current.MainWindow;
            // Only a primary screen exactly 600 high forces 800x600; any other height keeps the
            // current size.
            if (h == 600)
            {
                myWpfWindow.Height = 600;
                myWpfWindow.Width = 800;
            }

            System.Windows.Rect rc = System.Windows.SystemParameters.WorkArea;
            // The centre is worked out from the work area's offset and size. For example, a work
            // area 1366 wide at Left 40 and a window 800 wide give Left = 323.
            this.Left = rc.Left + (rc.Width - this.ActualWidth) / 2;
            this.Top = rc.Top + (rc.Height - this.ActualHeight) / 2;
        }

        /// <summary>
        /// After a resume from sleep the current mode's method runs again with
        /// m_bIsResumingFromS3 set: each method's comments tell what it does in that pass. As in
        /// Sync_With_LED, the reports go out even while the window is hidden, and the hidden
        /// state is restored afterwards.
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Resume)
            {
                bool isMinimized = this.m_bIsMinimized_NotSendingAnyCMD;
                this.m_bIsMinimized_NotSendingAnyCMD = false;
                // The flag is raised only for this one call, so mode methods see it only on
                // resume.
                this.m_bIsResumingFromS3 = true;
                Switch_To_Mode(this.m_iCurrentMode);
                this.m_bIsResumingFromS3 = false;
                this.m_bIsMinimized_NotSendingAnyCMD = isMinimized;
            }
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }


        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The window hides as soon as it loads, so it starts in the tray until
            // Show_MainWindow.
            this.Hide();
        }


        /// <summary>
        /// Flips and saves the enable state, sends the device either the configured colour or
        /// black, then sends a mode change to standard normal and repaints the on-screen touchpad.
        /// </summary>
        private void led_on_off_touchpad_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            Properties.Settings.Default.TouchpadAreaIsEnabled = !(Properties.Settings.Default.TouchpadAreaIsEnabled);
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.TouchpadAreaIsEnabled == true)
            {
                // The area switch holds 1 for on and -1 for off.
                m_iAreaSwitch[__AREA_8_TOUCHPAD__] = 0x01;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, m_iColorConfig_RGB) ****");
                // Slot 8 goes to the device as sub-id __AREA_7_TOUCHPAD_FOR_CMD__. Its colour
                // comes from __COLOR_INDEX_TABLE__, while the screen shows the RGB saved in
                // settings.
                SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, 
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 1],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 2],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 3]);
                
            }
            else
            {
                m_iAreaSwitch[__AREA_8_TOUCHPAD__] = -1;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, BLACK) ****");
                SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, 0x00, 0x00, 0x00);
            }
                     
            // This runs on the UI thread and can go out before the colour reports on the pool
            // thread. It is dropped while m_bIsInitializing_NotSending0x41CMD is set.
            Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_STD_NORMAL__, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            UI_Switch_Touchpad_Area(Properties.Settings.Default.TouchpadAreaIsEnabled);
            UI_Move_Focus_To_Area_Other_Than_Selected_Area(__AREA_8_TOUCHPAD__);
        }

        /// <summary>
        /// Works like the touchpad toggle above, for slot 7 with the device sub-id
        /// __AREA_5_LIGHTBAR_FOR_CMD__.
        /// </summary>
        private void led_on_off_lightbar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            Properties.Settings.Default.LightbarAreaIsEnabled = !(Properties.Settings.Default.LightbarAreaIsEnabled);
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.LightbarAreaIsEnabled == true)
            {
                m_iAreaSwitch[__AREA_7_LIGHTBAR__] = 0x01;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, m_iColorConfig_RGB) ****");
                SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__,
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 1],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 2],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 3]);
              
            }
            else
            {
                m_iAreaSwitch[__AREA_7_LIGHTBAR__] = -1;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, BLACK) ****");
                SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, 0x00, 0x00, 0x00);
            }

            Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_STD_NORMAL__, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            UI_Switch_Lightbar_Area(Properties.Settings.Default.LightbarAreaIsEnabled);
            UI_Move_Focus_To_Area_Other_Than_Selected_Area(__AREA_7_LIGHTBAR__);
        }

        /// <summary>
        /// The touchpad can be selected only while it is enabled and the mode is standard normal,
        /// standard breathing or idle breathing.
        /// </summary>
        private void touchpad_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Properties.Settings.Default.TouchpadAreaIsEnabled == true)
            {
                if (this.m_iCurrentMode == __MODE_STD_NORMAL__ || this.m_iCurrentMode == __MODE_STD_BREATHING__ || this.m_iCurrentMode == __MODE_IDLE_BREATHING__)
                {
                    UI_Focus_To_Selected_Area(__AREA_8_TOUCHPAD__);
                }
            }
        }

        private void lightbar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Properties.Settings.Default.LightbarAreaIsEnabled == true)
            {
                if (this.m_iCurrentMode == __MODE_STD_NORMAL__ || this.m_iCurrentMode == __MODE_STD_BREATHING__ || this.m_iCurrentMode == __MODE_IDLE_BREATHING__)
                {
                    UI_Focus_To_Selected_Area(__AREA_7_LIGHTBAR__);
                }
            }
        }

        /// <summary>
        /// When enabled, it shows the RGB that Setting_Save_to_Global_Variable stored for area 8;
        /// otherwise it shows the background black.
        /// </summary>
        private void UI_Switch_Touchpad_Area(bool isEnabled)
        {
            if (isEnabled == true)
            {
                UI_Change_Touchpad_Area_Color(Properties.Settings.Default.TouchpadAreaColor_R,
                                              Properties.Settings.Default.TouchpadAreaColor_G,
                                              Properties.Settings.Default.TouchpadAreaColor_B);
            }
            else
            {
                UI_Change_Touchpad_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
            }
        }

        private void UI_Switch_Lightbar_Area(bool isEnabled)
        {
            if (isEnabled == true)
            {
                UI_Change_Lightbar_Area_Color(Properties.Settings.Default.LightbarAreaColor_R,
                                              Properties.Settings.Default.LightbarAreaColor_G,
                                              Properties.Settings.Default.LightbarAreaColor_B);
            }
            else
            {
                UI_Change_Lightbar_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
            }
        }

        private void UI_Change_Touchpad_Area_Color(int r, int g, int b)
        {
            // Each channel is cut to its low byte, and alpha 255 makes the fill opaque. A new
            // brush is made on every call.
            touchpad_colorArea.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)r, (byte)g, (byte)b));
        }

        private void UI_Change_Lightbar_Area_Color(int r, int g, int b)
        {
            lightbar_colorArea.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)r, (byte)g, (byte)b));
        }

        private void UI_Change_Logo_Area_Color(int r, int g, int b)
        {
            logo_colorArea.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)r, (byte)g, (byte)b));
        }
    }


}
