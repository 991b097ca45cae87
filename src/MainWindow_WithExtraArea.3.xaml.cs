using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms;
using System.Timers;
using CoreAudioApi;
using KLM;
using KLM.Properties;

namespace KLM
{
    /// <summary>
    /// MainWindow_WithExtraArea.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow_WithExtraArea : Window
    {
        private int m_iModeReadFromHID = 0;

        private int m_iLastSTDmode = 1;

        /// <summary>
        /// Reads the lighting mode stored in the keyboard controller, adjusts it against the last
        /// two readings, saves it to settings, and switches the window to match it.
        /// </summary>
        private void Sync_With_LED()
        {
            // read data array from HID device
            ReadDataBufFromHID(0x41, 0x00);
            // The mode is taken from byte 1 of the buffer filled by the 0x41 read.
            this.m_iModeReadFromHID = m_iReadDataBuf[1];

            ShowDebugInfo("******************** Start of Syncing with LED ********************" + Environment.NewLine +
                "mode in LED : " + this.m_iModeReadFromHID + Environment.NewLine +
                "m_iLastModeReadFromHID[0] : " + m_iLastModeReadFromHID[0] + Environment.NewLine +
                "m_iLastModeReadFromHID[1] : " + m_iLastModeReadFromHID[1] + Environment.NewLine +
                "m_iCurrentMode : " + this.m_iCurrentMode);

            // If the mode two reads ago was 0 and the last read was 1, any reading other than 2 is
            // replaced by 2. So after the read history 0, 1, a new reading of 0 or 1 is stored as
            // 2, and the history then becomes 1, 2.
            if ((m_iLastModeReadFromHID[0] == 0x00) && (m_iLastModeReadFromHID[1] == 0x01) && (this.m_iModeReadFromHID != 0x02))
            {
                this.m_iModeReadFromHID = 0x02;
            }

            // The history is shifted only after the override, so it records the adjusted mode
            // rather than the raw byte from the device.
            m_iLastModeReadFromHID[0] = m_iLastModeReadFromHID[1];
            m_iLastModeReadFromHID[1] = this.m_iModeReadFromHID;

            Properties.Settings.Default.ModeInLED = this.m_iModeReadFromHID;
            Properties.Settings.Default.Save();

            // The minimised flag is saved before it is cleared, so a sync that runs while the
            // window is hidden leaves the window hidden afterwards.
            bool isMinimized = m_bIsMinimized_NotSendingAnyCMD;
            m_bIsMinimized_NotSendingAnyCMD = false;

            // While the synced mode is applied, the minimised flag is cleared and the initializing
            // flag is set. Both are restored afterwards so the caller's state is unchanged.
            bool isInitializing = m_bIsInitializing_NotSending0x41CMD;
            m_bIsInitializing_NotSending0x41CMD = true;

            Apply_Synced_Data();

            m_bIsInitializing_NotSending0x41CMD = isInitializing;
            m_bIsMinimized_NotSendingAnyCMD = isMinimized;

            ShowDebugInfo("******************** End of Syncing with LED ********************");
        }

        /// <summary>
        /// Returns true only when a keyboard device exists and the stored mode differs from the
        /// current one. A stored mode outside 0 to 2 still returns true, but nothing is switched.
        /// </summary>
        private bool Apply_Synced_Data()
        {
            // force to apply synced data
            if (this.m_iCurrentMode != Properties.Settings.Default.ModeInLED && m_bExistBacklightKeyboardDevice)
            {
                switch (Properties.Settings.Default.ModeInLED)
                {
                    case 0:

                        // Current modes below 7 are standard modes, and modes from 7 upward are
                        // idle modes. A standard mode is first moved into idle mode, starting at
                        // 7. An idle mode other than 7 goes to idle off.
                        if (this.m_iCurrentMode < 0x07)
                        {
                            ShowDebugInfo("switching to IDLE_Mode in syncing");

                            m_iLastIDLEmode = 0x07;
                            IDLE_Mode();
                        }
                        else if (this.m_iCurrentMode != 0x07)
                        {
                            ShowDebugInfo("switching to idle off in syncing");

                            IDLE_Off_Mode();
                        }

                        break;

                    case 1:

                        // From an idle mode, the last standard mode is set first so that STD_Mode
                        // brings back normal mode.
                        if (this.m_iCurrentMode >= 0x07)
                        {
                            ShowDebugInfo("switching to STD_Mode in syncing");

                            m_iLastSTDmode = 0x01;
                            STD_Mode();
                        }
                        else if (this.m_iCurrentMode != 0x01)
                        {
                            ShowDebugInfo("switching to std normal in syncing");

                            m_iSwitch2Mode = 0x01;
                            STD_Normal_Mode();
                        }

                        break;

                    case 2:

                        // This works the same way as case 1, but STD_Mode brings back gaming mode.
                        if (this.m_iCurrentMode >= 0x07)
                        {
                            ShowDebugInfo("switching to STD_Mode in syncing");

                            m_iLastSTDmode = 0x02;
                            STD_Mode();
                        }
                        else if (this.m_iCurrentMode != 0x02)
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
        /// The mask is cleared and the 0x31 command with 0 is sent before the window hides and the
        /// minimised flag is set. Sending later would be suppressed by the flag if the sender
        /// honours it.
        /// </summary>
        private void Close_MainWindow()
        {
            this.m_bLEDHotkeyMask = false;

            Build_And_Send_CMD(0x31, 0x00, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            this.Hide();

            this.m_bIsMinimized_NotSendingAnyCMD = true;
        }
        
        /// <summary>
        /// The tray icon is disposed before the window closes, so the icon does not stay in the
        /// notification area after exit.
        /// </summary>
        private void miTrayIconItem_Exit_Click(object sender, EventArgs e)
        {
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
        /// The minimised flag is cleared before the 0x31 command with 1 is sent, so that command is
        /// not suppressed.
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
            s.Bounds.Width.ToString();
            System.Windows.Window myWpfWindow = System.Windows.Application.Current.MainWindow;
            // Only a primary screen exactly 600 pixels tall forces the main window to 800 by 600.
            // The window is then centred in the work area.
            if (h == 600)
            {
                myWpfWindow.Height = 600;
                myWpfWindow.Width = 800;
            }

            System.Windows.Rect rc = System.Windows.SystemParameters.WorkArea;
            // The centre is worked out from the work area's size only, without its offset. For
            // example, a work area 1366 wide and a window 800 wide give Left = 283.
            this.Left = (rc.Width - this.ActualWidth) / 2;
            this.Top = (rc.Height - this.ActualHeight) / 2;
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }


        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The window starts hidden and is shown only from the tray icon.
            this.Hide();
        }


        private void led_on_off_touchpad_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // The setting is toggled and saved before the device command is sent, so the stored
            // state changes even if the command fails.
            Properties.Settings.Default.TouchpadAreaIsEnabled = !(Properties.Settings.Default.TouchpadAreaIsEnabled);
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.TouchpadAreaIsEnabled == true)
            {
                // Slot 8 in the area arrays is the touchpad. It is 1 when on and -1 when off.
                m_iAreaSwitch[8] = 0x01;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, m_iColorConfig_RGB) ****");
                // Indices 1 to 3 of the colour table give the red, green and blue values for the
                // configured colour pair.
                SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, 
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[8, 0], m_iColorConfig[8, 1], 1],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[8, 0], m_iColorConfig[8, 1], 2],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[8, 0], m_iColorConfig[8, 1], 3]);
                
            }
            else
            {
                m_iAreaSwitch[8] = -1;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, BLACK) ****");
                SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, 0x00, 0x00, 0x00);
            }
                     
            // The 0x41 command with 1 is sent after the area colour is set.
            Build_And_Send_CMD(0x41, 0x01, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            UI_Switch_Touchpad_Area(Properties.Settings.Default.TouchpadAreaIsEnabled);
            UI_Move_Focus_To_Area_Other_Than_Selected_Area(8);
        }

        private void led_on_off_lightbar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            Properties.Settings.Default.LightbarAreaIsEnabled = !(Properties.Settings.Default.LightbarAreaIsEnabled);
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.LightbarAreaIsEnabled == true)
            {
                // Slot 7 in the area arrays is the light bar. Off is sent as black, with -1 stored
                // in the switch.
                m_iAreaSwitch[7] = 0x01;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, m_iColorConfig_RGB) ****");
                SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__,
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[7, 0], m_iColorConfig[7, 1], 1],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[7, 0], m_iColorConfig[7, 1], 2],
                                              __COLOR_INDEX_TABLE__[m_iColorConfig[7, 0], m_iColorConfig[7, 1], 3]);
              
            }
            else
            {
                m_iAreaSwitch[7] = -1;

                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, BLACK) ****");
                SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, 0x00, 0x00, 0x00);
            }

            Build_And_Send_CMD(0x41, 0x01, 0x00, 0x00, 0x00, this.__USB_COMMAND_DELAY__);

            UI_Switch_Lightbar_Area(Properties.Settings.Default.LightbarAreaIsEnabled);
            UI_Move_Focus_To_Area_Other_Than_Selected_Area(7);
        }

        private void touchpad_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Properties.Settings.Default.TouchpadAreaIsEnabled == true)
            {
                // An area can be selected only in modes 1, 3 and 8, and only while it is enabled.
                if (this.m_iCurrentMode == 1 || this.m_iCurrentMode == 3 || this.m_iCurrentMode == 8)
                {
                    UI_Focus_To_Selected_Area(8);
                }
            }
        }

        private void lightbar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Properties.Settings.Default.LightbarAreaIsEnabled == true)
            {
                if (this.m_iCurrentMode == 1 || this.m_iCurrentMode == 3 || this.m_iCurrentMode == 8)
                {
                    UI_Focus_To_Selected_Area(7);
                }
            }
        }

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
                // A disabled area is drawn in the fixed dim colour (35, 25, 22) instead of its
                // stored colour.
                UI_Change_Touchpad_Area_Color(35, 25, 22);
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
                UI_Change_Lightbar_Area_Color(35, 25, 22);
            }
        }

        private void UI_Change_Touchpad_Area_Color(int r, int g, int b)
        {
            // The casts to byte keep only the low 8 bits, so values outside 0 to 255 wrap around,
            // and the alpha channel is always fully opaque.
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
