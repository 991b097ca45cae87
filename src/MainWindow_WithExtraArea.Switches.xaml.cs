/*
 * Turns clicks on the lighting-mode buttons and zone on/off switches into preview changes, saved
 * settings and device commands. Each STD mode method follows one path. A click on the mode that is
 * already active falls back to normal mode. Otherwise the method records the previous zone, swaps
 * the selection animation, runs STD_Normal_Mode as a base with m_bIsInitializing_NotSending0x41CMD
 * forced true, reshapes the switches and swatch, sets m_dColorChangePeroid, commits the mode,
 * focuses an area, and sends the set and start commands. STD_Mode and IDLE_Mode move between the
 * two families through m_iLastSTDmode and m_iLastIDLEmode. The zone switches keep signed states in
 * m_iAreaSwitch, which the LED_Switch_* methods, Turn_On_All_Area, Turn_Off_All_Area and the
 * keyboard lock code flip. m_bIsResumingFromS3 lets a resume pass replay a mode without toggling
 * it back.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Management;

using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.Windows.Input;
using System.ServiceProcess;

using KLM.Properties;

namespace KLM
{
    /// <summary>
    /// MainWindow_WithExtraArea.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow_WithExtraArea : Window
    {
        /// <summary>
        /// Enters dual-color mode, or leaves it if it is already active. The preview and the extra
        /// areas take the colors stored for the two color balls, and focus moves to the first ball.
        /// </summary>
        private void STD_Dual_Color_Mode()
        {
            // A second click on the active mode turns it off. m_iSwitch2Mode is pointed at normal
            // mode before STD_Normal_Mode runs, so that call sees normal mode as its target.
            if (this.m_iCurrentMode == __MODE_STD_DUAL_COLOR__)
            {
                // 已在此模式時回到一般模式
                this.m_iSwitch2Mode = __MODE_STD_NORMAL__;

                // During a resume from S3 the mode is being replayed, not toggled, so this branch
                // only clears the flag and leaves dual color running. While the flag stayed set, a
                // later click on this button would also skip the return to normal mode.
                if (!this.m_bIsResumingFromS3)
                {
                    this.STD_Normal_Mode();
                }
                else
                {
                    // 關閉從 S3 影響的旗標，以免下一項影響
                    this.m_bIsResumingFromS3 = false;
                }
                // Both branches return here, so none of the setup below runs when dual color was
                // already the current mode.
                return;
            }

            // 暫存當前燈光顏色
            if (this.m_iCurrentArea != __AREA_4_COLORBALL_07__ && this.m_iCurrentArea != __AREA_5_COLORBALL_123__ && this.m_iCurrentArea != __AREA_6_LOGO__ && this.m_iCurrentArea != __AREA_0_ALL__)
            {
                // m_iPreviousArea is not overwritten with the color-ball, logo or all-area
                // targets, so it keeps the last plain zone that had focus. Wave and breathing
                // later focus that zone.
                this.m_iPreviousArea = this.m_iCurrentArea;
            }

            //  (6) STD Dual-color Mode
            this.m_iSwitch2Mode = __MODE_STD_DUAL_COLOR__;
            // m_iCurrentMode still holds the old mode here, so its button is deselected and the
            // target in m_iSwitch2Mode is selected before the mode itself is committed.
            this.UI_Animation_Deselected_Mode(this.m_iCurrentMode);
            this.UI_Animation_Selected_Mode(this.m_iSwitch2Mode);

            // STD_Normal_Mode runs first as a common base. m_bIsInitializing_NotSending0x41CMD is
            // forced true only for that call and then set back to its saved value, so a caller
            // that had already set it true still sees it true afterwards.
            bool b_SavedStatus_m_bIsInitializing_NotSending0x41CMD = this.m_bIsInitializing_NotSending0x41CMD;
            this.m_bIsInitializing_NotSending0x41CMD = true;
            this.STD_Normal_Mode();
            this.m_bIsInitializing_NotSending0x41CMD = b_SavedStatus_m_bIsInitializing_NotSending0x41CMD;

            // USB Commnd => Turn off all switch of all area and remove all color swatch
            this.UI_All_Switch_Hidden();
            this.UI_Change_to_8_Color_Swatch();
            // 改成 8 色淺色系

            // UI Commnd => Change the current color swatch to the second brightness level and save setting
            this.UI_Change_Current_Color_to_Level_2_And_Save_Setting();

            // The touchpad and light bar previews both take the first color ball's color (the
            // __AREA_4_COLORBALL_07__ slot of m_iRed, m_iGreen and m_iBlue). These values are read
            // after the level-2 step above, so they are whatever that step left in the arrays.
            this.UI_Change_Touchpad_Area_Color(this.m_iRed[__AREA_4_COLORBALL_07__], this.m_iGreen[__AREA_4_COLORBALL_07__], this.m_iBlue[__AREA_4_COLORBALL_07__]);
            this.UI_Change_Lightbar_Area_Color(this.m_iRed[__AREA_4_COLORBALL_07__], this.m_iGreen[__AREA_4_COLORBALL_07__], this.m_iBlue[__AREA_4_COLORBALL_07__]);

            // Dual color uses a fixed period of 2.0. The other modes below use 1.0, 6.0 or named
            // constants.
            this.m_dColorChangePeroid = 2.0;

            // Actual Sync => Change mode
            this.Setting_Change_Current_Mode(__MODE_STD_DUAL_COLOR__);

            // set start up colors
            this.dual_colorball_gradient_left_left.Color = Color.FromArgb(
                255, (byte)this.m_iRed[__AREA_4_COLORBALL_07__], (byte)this.m_iGreen[__AREA_4_COLORBALL_07__], (byte)this.m_iBlue[__AREA_4_COLORBALL_07__]);
            // The two left gradient stops take the first ball's color and the two right stops take
            // the second ball's color, so the preview is split into two halves. In the default
            // unchecked context the (byte) casts keep only the low 8 bits, so the stored channels
            // are expected to lie in 0–255.
            this.dual_colorball_gradient_left_middle_left.Color = Color.FromArgb(
                255, (byte)this.m_iRed[__AREA_4_COLORBALL_07__], (byte)this.m_iGreen[__AREA_4_COLORBALL_07__], (byte)this.m_iBlue[__AREA_4_COLORBALL_07__]);

            this.dual_colorball_gradient_left_middle_right.Color = Color.FromArgb(
                255, (byte)this.m_iRed[__AREA_5_COLORBALL_123__], (byte)this.m_iGreen[__AREA_5_COLORBALL_123__], (byte)this.m_iBlue[__AREA_5_COLORBALL_123__]);
            this.dual_colorball_gradient_left_right.Color = Color.FromArgb(
                255, (byte)this.m_iRed[__AREA_5_COLORBALL_123__], (byte)this.m_iGreen[__AREA_5_COLORBALL_123__], (byte)this.m_iBlue[__AREA_5_COLORBALL_123__]);

            // Actual Sync => 套用顏色於鍵盤上
            this.UI_Focus_To_Selected_Area(__AREA_4_COLORBALL_07__);
            // m_iCurrentArea is read after UI_Focus_To_Selected_Area, so the set command and then
            // the start command go to whatever area that focus call leaves as current.
            this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(this.m_iCurrentArea);
            this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);
            this.ShowDebugInfo("Switched to __MODE_STD_DUAL_COLOR__");
        }

        /// <summary>
        /// The handler only forwards the click, so the toggle-back on a second click lives in
        /// STD_Dual_Color_Mode.
        /// </summary>
        private void dual_color_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.STD_Dual_Color_Mode();
        }

        /// <summary>
        /// Enters wave mode, or leaves it for normal mode if it is already active. The toggle, the
        /// S3 handling and the base pass are the same as in dual color, but the extra areas are
        /// blacked out and a keyboard zone gets focus.
        /// </summary>
        private void STD_Wave_Mode()
        {
            if (this.m_iCurrentMode == __MODE_STD_WAVE__)
            {
                // 已在此模式時回到一般模式
                this.m_iSwitch2Mode = __MODE_STD_NORMAL__;

                if (!this.m_bIsResumingFromS3)
                {
                    this.STD_Normal_Mode();
                }
                else
                {
                    // 關閉從 S3 影響的旗標，以免下一項影響
                    this.m_bIsResumingFromS3 = false;
                }
                return;
            }

            // 暫存當前燈光顏色
            if (this.m_iCurrentArea != __AREA_4_COLORBALL_07__ && this.m_iCurrentArea != __AREA_5_COLORBALL_123__ && this.m_iCurrentArea != __AREA_6_LOGO__ && this.m_iCurrentArea != __AREA_0_ALL__)
            {
                this.m_iPreviousArea = this.m_iCurrentArea;
            }
            //  (5) STD Wave Mode
            this.m_iSwitch2Mode = __MODE_STD_WAVE__;
            this.UI_Animation_Deselected_Mode(this.m_iCurrentMode);
            this.UI_Animation_Selected_Mode(this.m_iSwitch2Mode);

            bool b_SavedStatus_m_bIsInitializing_NotSending0x41CMD = this.m_bIsInitializing_NotSending0x41CMD;
            this.m_bIsInitializing_NotSending0x41CMD = true;
            this.STD_Normal_Mode();
            this.m_bIsInitializing_NotSending0x41CMD = b_SavedStatus_m_bIsInitializing_NotSending0x41CMD;

            // USB Commnd => Turn off all switch of all area and remove all color swatch
            this.UI_All_Switch_Hidden();
            this.UI_Change_to_8_Color_Swatch();

            // UI Commnd => Change the current color swatch to the second brightness level and save setting
            this.UI_Change_Current_Color_to_Level_2_And_Save_Setting();

            // Unlike dual color and breathing, the period comes from a named constant.
            this.m_dColorChangePeroid = __COLOR_CHANGE_PEROID_OF_STD_WAVE__;

            // turn off touchpad, lightbar and logo area
            this.UI_Change_Touchpad_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
            this.UI_Change_Lightbar_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
            this.UI_Change_Logo_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
            // The three extra areas are darkened twice. The UI_Change_* calls above darken the
            // preview, and SetExtraAreaColor_SingleColor sends 0x00 for red, green and blue to
            // each command area, with a debug line before each call.
            this.ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, BLACK) ****");
            this.SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, 0x00, 0x00, 0x00);

            this.ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, BLACK) ****");
            this.SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, 0x00, 0x00, 0x00);

            this.ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, BLACK) ****");
            this.SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, 0x00, 0x00, 0x00);

            // Actual Sync => Change mode
            this.Setting_Change_Current_Mode(__MODE_STD_WAVE__);
            // When the keyboard is unlocked (m_ikeyboardLockedFlag == -1), focus returns to the
            // zone kept in m_iPreviousArea. Any other flag value takes the locked path and focuses
            // the combined main area.
            if (this.m_ikeyboardLockedFlag == -1)
                // 套用顏色於左中右 3 區
                this.UI_Focus_To_Selected_Area(this.m_iPreviousArea);
            else // (this.m_ikeyboardLockedFlag == 1)
                // 套用顏色於「鍵盤」上
                this.UI_Focus_To_Selected_Area(__AREA_1__2__3_MAIN__);
            this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(this.m_iCurrentArea);
            this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);
            this.ShowDebugInfo("Switched to __MODE_STD_WAVE__");
        }

        private void wave_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.STD_Wave_Mode();
        }

        /// <summary>
        /// Enters breathing mode, or leaves it for normal mode if it is already active. Unlike
        /// wave, it makes sure the touchpad and light bar areas are enabled instead of blacking
        /// them out.
        /// </summary>
        private void STD_Breathing_Mode()
        {
            if (this.m_iCurrentMode == __MODE_STD_BREATHING__)
            {
                // 已在此模式時回到一般模式
                this.m_iSwitch2Mode = __MODE_STD_NORMAL__;

                if (!this.m_bIsResumingFromS3)
                {
                    this.STD_Normal_Mode();
                }
                else
                {
                    // 關閉從 S3 影響的旗標，以免下一項影響
                    this.m_bIsResumingFromS3 = false;
                }
                return;
            }

            // 暫存當前燈光顏色
            if (this.m_iCurrentArea != __AREA_4_COLORBALL_07__ && this.m_iCurrentArea != __AREA_5_COLORBALL_123__ && this.m_iCurrentArea != __AREA_6_LOGO__ && this.m_iCurrentArea != __AREA_0_ALL__)
            {
                this.m_iPreviousArea = this.m_iCurrentArea;
            }

            //  (3) STD Breathing Mode
            this.m_iSwitch2Mode = __MODE_STD_BREATHING__;
            this.UI_Animation_Deselected_Mode(this.m_iCurrentMode);
            this.UI_Animation_Selected_Mode(this.m_iSwitch2Mode);

            // If the touchpad area is enabled, its saved color is pushed to the preview. If it is
            // disabled, negating false stores true, the setting is saved and
            // UI_Switch_Touchpad_Area receives true. Either way TouchpadAreaIsEnabled is true
            // after this block.
            if (Settings.Default.TouchpadAreaIsEnabled)
            {
                this.UI_Change_Touchpad_Area_Color(Settings.Default.TouchpadAreaColor_R,
                Settings.Default.TouchpadAreaColor_G, Settings.Default.TouchpadAreaColor_B); // change all of Touchpad of USB command
            }
            else
            {
                Settings.Default.TouchpadAreaIsEnabled = !Settings.Default.TouchpadAreaIsEnabled;
                Settings.Default.Save();
                this.UI_Switch_Touchpad_Area(Settings.Default.TouchpadAreaIsEnabled);
            }

            // The light bar follows the same rule as the touchpad: its saved color is applied when
            // enabled, and otherwise its setting is switched to true, saved and passed to
            // UI_Switch_Lightbar_Area.
            if (Settings.Default.LightbarAreaIsEnabled)
            {
                this.UI_Change_Lightbar_Area_Color(Settings.Default.LightbarAreaColor_R, 
                    Settings.Default.LightbarAreaColor_G, Settings.Default.LightbarAreaColor_B); // change all of Lightbar of USB Command
            }
            else
            {
                Settings.Default.LightbarAreaIsEnabled = !Settings.Default.LightbarAreaIsEnabled;
                Settings.Default.Save();
                this.UI_Switch_Lightbar_Area(Settings.Default.LightbarAreaIsEnabled);
            }

            // Here the extra-area step runs before the normal-mode base pass, while dual color and
            // wave run the base pass first. The flag is saved and restored the same way.
            bool b_SavedStatus_m_bIsInitializing_NotSending0x41CMD = this.m_bIsInitializing_NotSending0x41CMD;
            this.m_bIsInitializing_NotSending0x41CMD = true;
            this.STD_Normal_Mode();
            this.m_bIsInitializing_NotSending0x41CMD = b_SavedStatus_m_bIsInitializing_NotSending0x41CMD;
            // USB Commnd => Turn off all switch of all area and remove all color swatch
            this.UI_All_Switch_Hidden();
            this.UI_Change_to_8_Color_Swatch();

            // UI Commnd => Change the current color swatch to the second brightness level and save setting
            this.UI_Change_Current_Color_to_Level_2_And_Save_Setting();

            // Breathing uses a fixed period of 1.0.
            this.m_dColorChangePeroid = 1.0;

            // Actual Sync => Change mode
            this.Setting_Change_Current_Mode(__MODE_STD_BREATHING__);
            // The focus rule is the same as in wave: the remembered zone when unlocked, and the
            // combined main area for any other lock value.
            if (this.m_ikeyboardLockedFlag == -1)
                // 套用顏色於左中右 3 區
                this.UI_Focus_To_Selected_Area(this.m_iPreviousArea);
            else // (this.m_ikeyboardLockedFlag == 1)
                // 套用顏色於「鍵盤」上
                this.UI_Focus_To_Selected_Area(__AREA_1__2__3_MAIN__);
            this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(this.m_iCurrentArea);
            this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);

            this.ShowDebugInfo("Switched to __MODE_STD_BREATHING__");
        }

        private void breathing_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.STD_Breathing_Mode();
        }

        /// <summary>
        /// The handler forwards the click to STD_Mode, which ignores it unless an IDLE mode is
        /// current.
        /// </summary>
        private void std_mode_sensor_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.STD_Mode();
        }

        /// <summary>
        /// Returns from an IDLE mode to the STD mode that was active before. The test treats any
        /// mode value at or above __MODE_IDLE_OFF__ as IDLE, so clicking while an STD mode is
        /// current does nothing.
        /// </summary>
        private void STD_Mode()
        {
            if (this.m_iCurrentMode >= __MODE_IDLE_OFF__)  //  IDLE modes
            {
                this.UI_Change_To_STD_Mode_Button();

                // 記憶是從哪一個 IDLE 模式切換到 STD 模式
                this.m_iLastIDLEmode = this.m_iCurrentMode;
                // m_iLastIDLEmode is recorded first so that IDLE_Mode can later return to the same
                // IDLE mode. m_iSwitch2Mode is then aimed at the remembered STD mode.
                this.m_iSwitch2Mode = this.m_iLastSTDmode;
                this.ShowDebugInfo("Switch to STD_MODE");
                // When the chosen STD method runs, m_iCurrentMode still holds the IDLE value that
                // passed the test above, so that method's "already in this mode" check compares
                // against the IDLE value. If m_iLastSTDmode matches no case, only the button and
                // m_iLastIDLEmode change.
                switch (this.m_iLastSTDmode)
                {
                    case __MODE_STD_NORMAL__:
                        // Only normal mode gets m_iSwitch2Mode set here before its call. The other
                        // STD methods set it themselves.
                        this.m_iSwitch2Mode = __MODE_STD_NORMAL__;
                        this.STD_Normal_Mode();
                        break;
                    case __MODE_STD_DUAL_COLOR__:
                        this.STD_Dual_Color_Mode();
                        break;
                    case __MODE_STD_BREATHING__:
                        this.STD_Breathing_Mode();
                        break;
                    case __MODE_STD_WAVE__:
                        this.STD_Wave_Mode();
                        break;
                    case __MODE_STD_GAMING__:
                        this.STD_Gaming_Mode();
                        break;
                    case __MODE_STD_AUDIO__:
                        this.STD_Audio_Mode();
                        break;
                }
            }
        }

        /// <summary>
        /// The handler forwards the click to IDLE_Mode, which ignores it unless an STD mode is
        /// current.
        /// </summary>
        private void idle_mode_sensor_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.IDLE_Mode();
        }

        /// <summary>
        /// Mirror of STD_Mode: leaves the STD family for the last IDLE mode. m_bEnteredIDLEmode is
        /// set true on every call, even when the mode test below fails and nothing else happens.
        /// </summary>
        private void IDLE_Mode()   //  (7) IDLE Mode
        {
            this.m_bEnteredIDLEmode = true;

            // The method acts only from a mode value below __MODE_IDLE_OFF__. It stores that STD
            // mode in m_iLastSTDmode before switching, so STD_Mode can restore it.
            if (this.m_iCurrentMode < __MODE_IDLE_OFF__)
            {
                this.UI_Change_To_IDLE_Mode_Button();

                // 記憶是從哪一個 STD 模式切換到 IDLE 模式
                this.m_iLastSTDmode = this.m_iCurrentMode;
                this.m_iSwitch2Mode = this.m_iLastIDLEmode;
                this.ShowDebugInfo("Switch to IDLE_MODE");
                // After IDLE breathing or IDLE wave, the selection animation runs once more from
                // m_iPreviousMode to m_iCurrentMode. IDLE off does its own animation inside. An
                // unmatched m_iLastIDLEmode changes only the button.
                switch (this.m_iLastIDLEmode)
                {
                    case __MODE_IDLE_OFF__:
                        this.IDLE_Off_Mode();
                        break;
                    case __MODE_IDLE_BREATHING__:
                        this.IDLE_Breathing_Mode();
                        this.UI_Animation_Deselected_Mode(this.m_iPreviousMode);
                        this.UI_Animation_Selected_Mode(this.m_iCurrentMode);
                        break;
                    case __MODE_IDLE_WAVE__:
                        this.IDLE_Wave_Mode();
                        this.UI_Animation_Deselected_Mode(this.m_iPreviousMode);
                        this.UI_Animation_Selected_Mode(this.m_iCurrentMode);
                        break;

                }
            }
        }

        /// <summary>
        /// Runs the method that a mode's button calls: the replay of the saved mode at start-up
        /// and the pass after a resume from sleep go through it.
        /// </summary>
        private void Switch_To_Mode(int mode)
        {
            // The STD and IDLE wave and breathing methods called here are toggles. Passing the
            // mode that is already current turns it off (to normal or IDLE off) unless
            // m_bIsResumingFromS3 is set. An unknown value does nothing.
            switch (mode)
            {
                case __MODE_STD_NORMAL__:
                    // Normal mode is entered with m_iSwitch2Mode set to
                    // __MODE_SWITCH_TO_PREVIOUS_MODE__, not the normal-mode value that STD_Mode
                    // uses.
                    this.m_iSwitch2Mode = __MODE_SWITCH_TO_PREVIOUS_MODE__;
                    this.STD_Normal_Mode();
                    break;
                case __MODE_STD_GAMING__:
                    this.STD_Gaming_Mode();
                    break;
                case __MODE_STD_BREATHING__:
                    this.STD_Breathing_Mode();
                    break;
                case __MODE_STD_AUDIO__:
                    this.STD_Audio_Mode();
                    break;
                case __MODE_STD_WAVE__:
                    this.STD_Wave_Mode();
                    break;
                case __MODE_STD_DUAL_COLOR__:
                    this.STD_Dual_Color_Mode();
                    break;
                case __MODE_IDLE_OFF__:
                    this.IDLE_Off_Mode();
                    break;
                case __MODE_IDLE_BREATHING__:
                    this.IDLE_Breathing_Mode();
                    break;
                case __MODE_IDLE_WAVE__:
                    this.IDLE_Wave_Mode();
                    break;
            }
        }

        /// <summary>
        /// Blacks out the extra areas, switches off the keyboard zones and sends the IDLE off mode
        /// change. The method runs in full when switching from another mode, or on a resume even if
        /// IDLE off is already current. A repeat click while already off does nothing.
        /// </summary>
        private void IDLE_Off_Mode()   //  (7) IDLE OFF Mode
        {
            if (this.m_iCurrentMode != __MODE_IDLE_OFF__ || this.m_bIsResumingFromS3)
            {
                this.UI_Animation_Deselected_Mode(this.m_iCurrentMode);
                this.UI_Animation_Selected_Mode(__MODE_IDLE_OFF__);
                
                // USB Commnd => Turn off all switch of all area and remove all color swatch
                // 關閉省電模式 等於低亮度
                this.UI_Change_Touchpad_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__); // Turn off Touchpad of USB command
                this.UI_Change_Lightbar_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__); // Turn off Lightbar of USB Command
                this.UI_Change_Logo_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);

                // Actual Sync => Change mode
                this.Setting_Change_Current_Mode(__MODE_IDLE_OFF__);

                // memory the area before entered idle mode
                if (this.m_iCurrentArea > __AREA_3_RIGHT__)
                {
                    // Any current area numbered above __AREA_3_RIGHT__ is replaced by
                    // __AREA_1_LEFT__. For example, middle stays middle, while a higher-numbered
                    // area becomes left. This keeps m_iPreviousArea on a plain zone.
                    this.m_iPreviousArea = __AREA_1_LEFT__;
                }
                else
                {
                    this.m_iPreviousArea = this.m_iCurrentArea;
                }

                // 切換全區顏色
                this.UI_Focus_To_Selected_Area(__AREA_0_ALL__);
                // Turn_Off_All_Area runs after Setting_Change_Current_Mode(__MODE_IDLE_OFF__). The
                // LED_Switch_* calls it may make only act while m_iCurrentMode is normal or IDLE
                // off.
                this.Turn_Off_All_Area();
                this.UI_All_Switch_Hidden();
                this.UI_Change_to_8_Color_Swatch();

                // The mode-change command for IDLE off on the all-area target is sent last, after
                // the preview, focus, zone switches and swatch are settled.
                this.Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_IDLE_OFF__, __AREA_0_ALL__, 0, 0, __USB_COMMAND_DELAY__);
                this.ShowDebugInfo("Switched to __MODE_IDLE_OFF__");
            }
            // The resume flag is cleared whether or not the switch above ran, so it affects only
            // one pass.
            if (this.m_bIsResumingFromS3)
            {
                this.m_bIsResumingFromS3 = false;
            }
        }

        private void idle_off_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.IDLE_Off_Mode();
        }

        /// <summary>
        /// When IDLE wave is already current and no resume is in progress, the method switches to
        /// IDLE off, which is the IDLE family's base. During a resume the full setup in the else
        /// branch runs again even if IDLE wave is current.
        /// </summary>
        private void IDLE_Wave_Mode()   //  (9) IDLE Wave Mode
        {
            if (this.m_iCurrentMode == __MODE_IDLE_WAVE__ && !this.m_bIsResumingFromS3)
            {
                this.m_iSwitch2Mode = __MODE_IDLE_OFF__;
                if (!this.m_bIsResumingFromS3)
                {
                    this.IDLE_Off_Mode();
                }
                else
                {
                    // 關閉從 S3 影響的旗標，以免下一項影響
                    this.m_bIsResumingFromS3 = false;
                }
            }
            else
            {
                // turn off touchpad, lightbar and logo area
                this.UI_Change_Touchpad_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__); // change all of Touchpad of USB command
                this.UI_Change_Lightbar_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__); // change all of Lightbar of USB Command
                this.UI_Change_Logo_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__); // change all of Logo of USB Command

                this.ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, BLACK) ****");
                this.SetExtraAreaColor_SingleColor(__AREA_7_TOUCHPAD_FOR_CMD__, 0x00, 0x00, 0x00);

                // Like STD wave, the touchpad, light bar and logo are blacked out on the preview
                // and on the device before the keyboard zones are set up.
                this.ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, BLACK) ****");
                this.SetExtraAreaColor_SingleColor(__AREA_5_LIGHTBAR_FOR_CMD__, 0x00, 0x00, 0x00);

                this.ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, BLACK) ****");
                this.SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, 0x00, 0x00, 0x00);

                this.m_iSwitch2Mode = __MODE_IDLE_WAVE__;
                this.m_bFirstTime2RunWaveMode = true;

                // 暫存當前燈光顏色
                if (this.m_iCurrentArea != __AREA_4_COLORBALL_07__ && this.m_iCurrentArea != __AREA_5_COLORBALL_123__ && this.m_iCurrentArea != __AREA_6_LOGO__ && this.m_iCurrentArea != __AREA_0_ALL__)
                {
                    this.m_iPreviousArea = this.m_iCurrentArea;
                }

                // Zones are switched back on only when leaving normal, gaming, audio or IDLE off.
                // This runs before the mode is committed, so outside the minimized case its
                // LED_Switch_* calls act only when the mode being left is normal or IDLE off.
                if (this.m_iCurrentMode == __MODE_STD_NORMAL__ ||
                    this.m_iCurrentMode == __MODE_STD_GAMING__ ||
                    this.m_iCurrentMode == __MODE_STD_AUDIO__ ||
                    this.m_iCurrentMode == __MODE_IDLE_OFF__)
                {
                    this.Turn_On_All_Area();

                    // add for switch UI => 讓所有模式，The On/Off switch UI of all area、the swatch UI of all color icons
                    this.UI_All_Switch_Hidden();
                    this.UI_Change_to_8_Color_Swatch();
                }

                // UI Commnd => Change the current color swatch to the second brightness level and save setting
                this.UI_Change_Current_Color_to_Level_2_And_Save_Setting();

                // IDLE wave uses a fixed period of 6.0.
                this.m_dColorChangePeroid = 6.0;

                // Actual Sync => Change mode
                this.Setting_Change_Current_Mode(__MODE_IDLE_WAVE__);
                // The focus rule is the same as in the STD modes: the remembered zone when
                // unlocked, and the combined main area otherwise.
                if (this.m_ikeyboardLockedFlag == -1)
                    // 套用顏色於左中右 3 區
                    this.UI_Focus_To_Selected_Area(this.m_iPreviousArea);
                else // (this.m_ikeyboardLockedFlag == 1)
                    // 套用顏色於「鍵盤」上
                    this.UI_Focus_To_Selected_Area(__AREA_1__2__3_MAIN__);
                this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(this.m_iCurrentArea);
                this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);
                this.ShowDebugInfo("Switched to __MODE_IDLE_WAVE__");
            }
            // The animation and the clearing of m_bIsResumingFromS3 run on both branches,
            // including after the switch to IDLE off.
            this.UI_Animation_Deselected_Mode(this.m_iPreviousMode);
            this.UI_Animation_Selected_Mode(this.m_iCurrentMode);
            this.m_bIsResumingFromS3 = false; // not from S3 any more
        }

        private void idle_wave_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.IDLE_Wave_Mode();
        }

        /// <summary>
        /// The IDLE counterpart of breathing. It has the same toggle to IDLE off as IDLE wave,
        /// forces the touchpad and light bar areas on like STD breathing, and does not black out
        /// the extra areas.
        /// </summary>
        private void IDLE_Breathing_Mode()   //  (8) IDLE Breathing Mode
        {
            if (this.m_iCurrentMode == __MODE_IDLE_BREATHING__ && !this.m_bIsResumingFromS3)
            {
                this.m_iSwitch2Mode = __MODE_IDLE_OFF__;
                if (!this.m_bIsResumingFromS3)
                {
                    this.IDLE_Off_Mode();
                }
                else
                {
                    // 關閉從 S3 影響的旗標，以免下一項影響
                    this.m_bIsResumingFromS3 = false;
                }
            }
            else
            {
                // The enable rule is the same as in STD breathing: apply the saved color if the
                // area is enabled, or else store true, save it and pass it to the UI switch. Both
                // settings are true after these two blocks.
                if (Settings.Default.TouchpadAreaIsEnabled)
                {
                    this.UI_Change_Touchpad_Area_Color(Settings.Default.TouchpadAreaColor_R,
                    Settings.Default.TouchpadAreaColor_G, Settings.Default.TouchpadAreaColor_B); // change all of Touchpad of USB command
                }
                else
                {
                    Settings.Default.TouchpadAreaIsEnabled = !Settings.Default.TouchpadAreaIsEnabled;
                    Settings.Default.Save();
                    this.UI_Switch_Touchpad_Area(Settings.Default.TouchpadAreaIsEnabled);
                }

                if (Settings.Default.LightbarAreaIsEnabled)
                {
                    this.UI_Change_Lightbar_Area_Color(Settings.Default.LightbarAreaColor_R, 
                        Settings.Default.LightbarAreaColor_G, Settings.Default.LightbarAreaColor_B); // change all of Lightbar of USB Command
                }
                else
                {
                    Settings.Default.LightbarAreaIsEnabled = !Settings.Default.LightbarAreaIsEnabled;
                    Settings.Default.Save();
                    this.UI_Switch_Lightbar_Area(Settings.Default.LightbarAreaIsEnabled);
                }

                this.m_iSwitch2Mode = __MODE_IDLE_BREATHING__;
                this.m_bFirstTime2RunBreathingMode = true;

                // 暫存當前燈光顏色
                if (this.m_iCurrentArea != __AREA_4_COLORBALL_07__ && this.m_iCurrentArea != __AREA_5_COLORBALL_123__ && this.m_iCurrentArea != __AREA_6_LOGO__ && this.m_iCurrentArea != __AREA_0_ALL__)
                {
                    this.m_iPreviousArea = this.m_iCurrentArea;
                }

                if (this.m_iCurrentMode == __MODE_STD_NORMAL__ ||
                    this.m_iCurrentMode == __MODE_STD_GAMING__ ||
                    this.m_iCurrentMode == __MODE_STD_AUDIO__ ||
                    this.m_iCurrentMode == __MODE_IDLE_OFF__)
                {
                    this.Turn_On_All_Area();

                    // add for switch UI => 讓所有模式，The On/Off switch UI of all area、the swatch UI of all color icons
                    this.UI_All_Switch_Hidden();
                    this.UI_Change_to_8_Color_Swatch();
                }

                // UI Commnd => Change the current color swatch to the second brightness level and save setting
                this.UI_Change_Current_Color_to_Level_2_And_Save_Setting();

                // The period comes from a named constant, as in STD wave.
                this.m_dColorChangePeroid = __COLOR_CHANGE_PEROID_OF_IDLE_BREATHING__;

                // Actual Sync => Change mode
                this.Setting_Change_Current_Mode(__MODE_IDLE_BREATHING__);
                if (this.m_ikeyboardLockedFlag == -1)
                    // 套用顏色於左中右 3 區
                    this.UI_Focus_To_Selected_Area(this.m_iPreviousArea);
                else // (this.m_ikeyboardLockedFlag == 1)
                    // 套用顏色於「鍵盤」上
                    this.UI_Focus_To_Selected_Area(__AREA_1__2__3_MAIN__);
                this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(this.m_iCurrentArea);
                this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);
                this.ShowDebugInfo("Switched to __MODE_IDLE_BREATHING__");
            }
            // These steps also run on both branches, so the flag is cleared even after a toggle to
            // IDLE off.
            this.UI_Animation_Deselected_Mode(this.m_iPreviousMode);
            this.UI_Animation_Selected_Mode(this.m_iCurrentMode);
            this.m_bIsResumingFromS3 = false; // not from S3 any more
        }
        private void idle_breathing_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.IDLE_Breathing_Mode();
        }


        /// <summary>
        /// DragMove is called only for the left button. WPF's DragMove throws
        /// InvalidOperationException when the left button is not pressed, so clicks with other
        /// buttons are filtered out.
        /// </summary>
        private void bg_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                DragMove();
        }

        /// <summary>
        /// Toggles the left zone. The switch responds only in normal or IDLE off mode. In any other
        /// mode the click changes nothing and saves nothing.
        /// </summary>
        private void LED_Switch_Left()
        {
            if (this.m_iCurrentMode == __MODE_STD_NORMAL__ ||
                this.m_iCurrentMode == __MODE_IDLE_OFF__)
            {
                // m_iAreaSwitch entries are signed states flipped by multiplying by -1, so 1
                // becomes -1 (off) and -1 becomes 1 (on). An entry of 0 would stay 0 and count as
                // off on every click.
                this.m_iAreaSwitch[__AREA_1_LEFT__] = this.m_iAreaSwitch[__AREA_1_LEFT__] * -1;
                if (this.m_iAreaSwitch[__AREA_1_LEFT__] > 0)
                {
                    this.kb_left_frame_sensor.Visibility = Visibility.Visible;
                    // Turning the zone on re-reads its stored color, sends the set command and
                    // then the start command, and only after that gives the zone focus.
                    this.Setting_Read_From_Global_Variable(__AREA_1_LEFT__);
                    this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(__AREA_1_LEFT__);
                    this.Send_CMD_To_Start_LED_Color(__AREA_1_LEFT__);
                    this.UI_Focus_To_Selected_Area(__AREA_1_LEFT__);
                }
                else
                {
                    this.kb_left_frame_sensor.Visibility = Visibility.Hidden;
                    this.kb_left_frame_blur.Visibility = Visibility.Hidden;
                    this.kb_left_frame_white.Visibility = Visibility.Hidden;
                    // When turning off, the entry is already negative, so the focus scan skips
                    // this zone. Focus moves before the preview is cleared and the off command is
                    // sent.
                    this.UI_Move_Focus_To_Area_Other_Than_Selected_Area(__AREA_1_LEFT__);
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_1_LEFT__);
                    this.Send_CMD_To_Turn_Off_Selected_Area_Color(__AREA_1_LEFT__);
                }
                // The new state is written to the settings on both paths, so it is saved whether
                // the zone was turned on or off.
                Properties.Settings.Default.LeftArea_Switch = this.m_iAreaSwitch[__AREA_1_LEFT__];
                Properties.Settings.Default.Save();
            }
        }

        private void led_on_off_left_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.LED_Switch_Left();
        }

        /// <summary>
        /// Twin of LED_Switch_Left for the middle zone, with the same mode gate and sign flip. It
        /// is reached from the middle button only while the keyboard is unlocked.
        /// </summary>
        private void LED_Switch_Middle()
        {
            if (this.m_iCurrentMode == __MODE_STD_NORMAL__ ||
                this.m_iCurrentMode == __MODE_IDLE_OFF__)
            {
                this.m_iAreaSwitch[__AREA_2_MIDDLE__] = this.m_iAreaSwitch[__AREA_2_MIDDLE__] * -1;
                if (this.m_iAreaSwitch[__AREA_2_MIDDLE__] > 0)
                {
                    this.kb_middle_frame_sensor.Visibility = Visibility.Visible;
                    this.Setting_Read_From_Global_Variable(__AREA_2_MIDDLE__);
                    this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(__AREA_2_MIDDLE__);
                    this.Send_CMD_To_Start_LED_Color(__AREA_2_MIDDLE__);
                    this.UI_Focus_To_Selected_Area(__AREA_2_MIDDLE__);
                }
                else
                {
                    this.kb_middle_frame_sensor.Visibility = Visibility.Hidden;
                    this.kb_middle_frame_blur.Visibility = Visibility.Hidden;
                    this.kb_middle_frame_white.Visibility = Visibility.Hidden;
                    this.UI_Move_Focus_To_Area_Other_Than_Selected_Area(__AREA_2_MIDDLE__);
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_2_MIDDLE__);
                    this.Send_CMD_To_Turn_Off_Selected_Area_Color(__AREA_2_MIDDLE__);
                }
                Properties.Settings.Default.MiddleArea_Switch = this.m_iAreaSwitch[__AREA_2_MIDDLE__];
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Toggles the combined main entry of m_iAreaSwitch. It is used by the middle button while
        /// the keyboard is locked, and has the same mode gate as the single-zone switches.
        /// </summary>
        private void LED_Switch_WholeArea()
        {
            if (this.m_iCurrentMode == __MODE_STD_NORMAL__ ||
                this.m_iCurrentMode == __MODE_IDLE_OFF__)
            {
                this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] = this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] * -1;
                if (this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] > 0)
                {
                    // 套用顏色於「鍵盤」上
                    this.UI_Focus_To_Selected_Area(__AREA_1__2__3_MAIN__);
                    // Turning on focuses the combined area first and then reads its settings and
                    // sends the commands, which is the reverse order of the single-zone switches.
                    this.Setting_Read_From_Global_Variable(__AREA_1__2__3_MAIN__);
                    this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(__AREA_1__2__3_MAIN__);
                    this.Send_CMD_To_Start_LED_Color(__AREA_1__2__3_MAIN__);
                }
                else
                {
                    // Turning off clears left, middle and right on the preview and by command, one
                    // zone at a time. Their own m_iAreaSwitch entries are not changed.
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_1_LEFT__);
                    this.Send_CMD_To_Turn_Off_Selected_Area_Color(__AREA_1_LEFT__);
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_2_MIDDLE__);
                    this.Send_CMD_To_Turn_Off_Selected_Area_Color(__AREA_2_MIDDLE__);
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_3_RIGHT__);
                    this.Send_CMD_To_Turn_Off_Selected_Area_Color(__AREA_3_RIGHT__);
                    // When IDLE off is not current and m_bInitKbColor is false, a mode-change
                    // command for the current mode on area 0 follows the three off commands.
                    if (this.m_iCurrentMode != __MODE_IDLE_OFF__ && this.m_bInitKbColor == false)
                    {
                        this.Build_And_Send_CMD(__CMD_MODE_CHANGE__, this.m_iCurrentMode, 0, 0, 0, __USB_COMMAND_DELAY__);
                    }
                    this.UI_Focus_To_Selected_Area(__AREA_0_ALL__);
                }

                // The combined state is saved under its own setting, separate from the three
                // per-zone settings.
                Properties.Settings.Default.WholeArea_Switch = this.m_iAreaSwitch[__AREA_1__2__3_MAIN__];
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// One button serves two roles: with the flag at -1 it toggles the middle zone, and with
        /// any other value it toggles the whole keyboard.
        /// </summary>
        private void led_on_off_middle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.m_ikeyboardLockedFlag == -1)
                this.LED_Switch_Middle();
            else // (this.m_ikeyboardLockedFlag == 1)
                this.LED_Switch_WholeArea();
        }

        /// <summary>
        /// Twin of LED_Switch_Left for the right zone, with the same gate, sign flip, focus
        /// handling and saved setting.
        /// </summary>
        private void LED_Switch_Right()
        {
            if (this.m_iCurrentMode == __MODE_STD_NORMAL__ ||
                this.m_iCurrentMode == __MODE_IDLE_OFF__)
            {
                this.m_iAreaSwitch[__AREA_3_RIGHT__] = this.m_iAreaSwitch[__AREA_3_RIGHT__] * -1;
                if (this.m_iAreaSwitch[__AREA_3_RIGHT__] > 0)
                {
                    this.kb_right_frame_sensor.Visibility = Visibility.Visible;
                    this.Setting_Read_From_Global_Variable(__AREA_3_RIGHT__);
                    this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(__AREA_3_RIGHT__);
                    this.Send_CMD_To_Start_LED_Color(__AREA_3_RIGHT__);
                    this.UI_Focus_To_Selected_Area(__AREA_3_RIGHT__);
                }
                else
                {
                    this.kb_right_frame_sensor.Visibility = Visibility.Hidden;
                    this.kb_right_frame_blur.Visibility = Visibility.Hidden;
                    this.kb_right_frame_white.Visibility = Visibility.Hidden;
                    this.UI_Move_Focus_To_Area_Other_Than_Selected_Area(__AREA_3_RIGHT__);
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_3_RIGHT__);
                    this.Send_CMD_To_Turn_Off_Selected_Area_Color(__AREA_3_RIGHT__);
                }
                Properties.Settings.Default.RightArea_Switch = this.m_iAreaSwitch[__AREA_3_RIGHT__];
                Properties.Settings.Default.Save();
            }
        }


        private void led_on_off_right_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.LED_Switch_Right();
        }

        //把焦點移開被關掉的色塊(area_off)，移到尚未被關閉的區塊，若都關閉則移到主區域__AREA_0_ALL__
        private void UI_Move_Focus_To_Area_Other_Than_Selected_Area(int area_off)
        {
            // Focus moves only if the zone being turned off currently has it. The order of
            // preference is left, middle, right, touchpad, light bar, then the all-area.
            if (this.m_iCurrentArea == area_off)
            {
                // Callers flip the zone's switch negative before calling, so the zone being turned
                // off fails its own test. For example, turning off left while middle is off and
                // right is on moves focus to right. If all five entries are off, focus falls back
                // to __AREA_0_ALL__.
                if (this.m_iAreaSwitch[__AREA_1_LEFT__] > 0)
                    this.UI_Focus_To_Selected_Area(__AREA_1_LEFT__);
                else if (this.m_iAreaSwitch[__AREA_2_MIDDLE__] > 0)
                    this.UI_Focus_To_Selected_Area(__AREA_2_MIDDLE__);
                else if (this.m_iAreaSwitch[__AREA_3_RIGHT__] > 0)
                    this.UI_Focus_To_Selected_Area(__AREA_3_RIGHT__);
                else if (this.m_iAreaSwitch[__AREA_8_TOUCHPAD__] > 0)
                    this.UI_Focus_To_Selected_Area(__AREA_8_TOUCHPAD__);
                else if (this.m_iAreaSwitch[__AREA_7_LIGHTBAR__] > 0)
                    this.UI_Focus_To_Selected_Area(__AREA_7_LIGHTBAR__);
                else
                    this.UI_Focus_To_Selected_Area(__AREA_0_ALL__);
            }
        }

        //進入處於Drak Mode的自動開啟色塊// This turn on all the channels that the user turned on;用來處理關閉省電模式時自動開啟沒有被最小化的色塊
        private void Turn_On_All_Area()
        {
            // When minimized, only the previews of zones already marked on are lit, and
            // m_iAreaSwitch and the saved settings are left as they are. The middle zone is
            // considered only while unlocked and the combined area only while locked.
            if (this.m_bIsMinimized_NotSendingAnyCMD)
            {
                if (this.m_iAreaSwitch[__AREA_1_LEFT__] > 0)
                    this.UI_Turn_On_Selected_Area_Color(__AREA_1_LEFT__);
                if (this.m_iAreaSwitch[__AREA_2_MIDDLE__] > 0 && this.m_ikeyboardLockedFlag == -1)
                    this.UI_Turn_On_Selected_Area_Color(__AREA_2_MIDDLE__);
                if (this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] > 0 && this.m_ikeyboardLockedFlag == 1)
                    this.UI_Turn_On_Selected_Area_Color(__AREA_1__2__3_MAIN__);
                if (this.m_iAreaSwitch[__AREA_3_RIGHT__] > 0)
                    this.UI_Turn_On_Selected_Area_Color(__AREA_3_RIGHT__);
            }
            else
            {
                // Otherwise every zone marked off is flipped on through its LED_Switch_* method,
                // which also saves it. The initializing flag is forced true for these calls and
                // restored afterwards. Those methods only act in normal or IDLE off mode.
                bool b_SavedStatus_m_bIsInitializing_NotSending0x41CMD = this.m_bIsInitializing_NotSending0x41CMD;
                this.m_bIsInitializing_NotSending0x41CMD = true;

                if (this.m_iAreaSwitch[__AREA_1_LEFT__] < 0)
                    this.LED_Switch_Left();
                if (this.m_iAreaSwitch[__AREA_2_MIDDLE__] < 0 && this.m_ikeyboardLockedFlag == -1)
                    this.LED_Switch_Middle();
                if (this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] < 0 && this.m_ikeyboardLockedFlag == 1)
                    this.LED_Switch_WholeArea();
                if (this.m_iAreaSwitch[__AREA_3_RIGHT__] < 0)
                    this.LED_Switch_Right();

                this.m_bIsInitializing_NotSending0x41CMD = b_SavedStatus_m_bIsInitializing_NotSending0x41CMD;
            }
        }

        //在沒有切換模式的情況下進入省電模式// This turn off all the channels that user turned on;用來處理在一般模式下切換到省電模式時，自動關掉有開啟的色塊
        private void Turn_Off_All_Area()
        {
            // When minimized, only the previews of zones marked on are cleared and their switches
            // stay on, which lets Turn_On_All_Area's minimized path light them again. Otherwise
            // each zone marked on is flipped off and saved through LED_Switch_*, without forcing
            // the initializing flag.
            if (this.m_bIsMinimized_NotSendingAnyCMD)
            {
                if (this.m_iAreaSwitch[__AREA_1_LEFT__] > 0)
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_1_LEFT__);
                if (this.m_iAreaSwitch[__AREA_2_MIDDLE__] > 0 && this.m_ikeyboardLockedFlag == -1)
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_2_MIDDLE__);
                if (this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] > 0 && this.m_ikeyboardLockedFlag == 1)
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_1__2__3_MAIN__);
                if (this.m_iAreaSwitch[__AREA_3_RIGHT__] > 0)
                    this.UI_Turn_Off_Selected_Area_Color(__AREA_3_RIGHT__);
            }
            else
            {
                if (this.m_iAreaSwitch[__AREA_1_LEFT__] > 0)
                    this.LED_Switch_Left();
                if (this.m_iAreaSwitch[__AREA_2_MIDDLE__] > 0 && this.m_ikeyboardLockedFlag == -1)
                    this.LED_Switch_Middle();
                if (this.m_iAreaSwitch[__AREA_1__2__3_MAIN__] > 0 && this.m_ikeyboardLockedFlag == 1)
                    this.LED_Switch_WholeArea();
                if (this.m_iAreaSwitch[__AREA_3_RIGHT__] > 0)
                    this.LED_Switch_Right();
            }
                
        }
        
        //讓所有by area的On/Off switch UI的visibility都為visible
        private void UI_All_Switch_Visible()
        {
            this.led_on_off_left.Visibility = Visibility.Visible;
            this.led_on_off_middle.Visibility = Visibility.Visible;
            this.led_on_off_right.Visibility = Visibility.Visible;
            this.led_on_off_touchpad.Visibility = Visibility.Visible;
            this.led_on_off_lightbar.Visibility = Visibility.Visible;
        }

        //讓所有by area的On/Off switch UI的visibility都為hidden
        private void UI_All_Switch_Hidden()
        {
            this.led_on_off_left.Visibility = Visibility.Hidden;
            this.led_on_off_middle.Visibility = Visibility.Hidden;
            this.led_on_off_right.Visibility = Visibility.Hidden;
            this.led_on_off_touchpad.Visibility = Visibility.Hidden;
            this.led_on_off_lightbar.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Locking is refused in dual color, gaming and IDLE off modes. In normal mode the switch
        /// row is reduced to middle, touchpad and light bar, and the middle switch gets the
        /// whole-keyboard tooltip from the first merged resource dictionary.
        /// </summary>
        private void Keyboard_Switch_to_Lock()
        {
            //Special Area doesn't turn on or off if in some modes
            if (this.m_iCurrentMode != __MODE_STD_DUAL_COLOR__ && 
                this.m_iCurrentMode != __MODE_STD_GAMING__ && this.m_iCurrentMode != __MODE_IDLE_OFF__)
            {
                if (this.m_iCurrentMode == __MODE_STD_NORMAL__)
                {
                    this.UI_All_Switch_Hidden();
                    this.led_on_off_middle.Visibility = Visibility.Visible;
                    this.led_on_off_middle.ToolTip = App.Current.Resources.MergedDictionaries[0]["TurnOffWholeKeyboard"];
                    this.led_on_off_touchpad.Visibility = Visibility.Visible;
                    this.led_on_off_lightbar.Visibility = Visibility.Visible;
                }

                // Turn_On_All_Area runs before m_ikeyboardLockedFlag is negated, so it chooses
                // between the middle zone and the combined area using the lock value from before
                // this click.
                this.Turn_On_All_Area();
                // The flag is negated, not assigned, so -1 becomes 1. The unlock button that calls
                // this method is hidden below, so the method is not reached again by that button
                // while locked.
                this.m_ikeyboardLockedFlag = this.m_ikeyboardLockedFlag * -1;
                Properties.Settings.Default.KBLockState = this.m_ikeyboardLockedFlag;
                Properties.Settings.Default.Save();

                // The focused zone is kept in m_iBeforeLockedArea so that unlocking can return
                // focus to it. Focus then moves to the combined area, which receives the set and
                // start commands.
                this.m_iBeforeLockedArea = this.m_iCurrentArea;
                this.UI_Focus_To_Selected_Area(__AREA_1__2__3_MAIN__);
                this.UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(this.m_iCurrentArea);
                this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);

                this.keyboard_unlock.Visibility = Visibility.Hidden;
            }
        }

        private void keyboard_unlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Keyboard_Switch_to_Lock();
        }

        /// <summary>
        /// Mirror of Keyboard_Switch_to_Lock, refused in the same three modes. In normal mode it
        /// shows all five switches and restores the middle-zone tooltip. It also sets
        /// m_bSwitchFromKbLocked.
        /// </summary>
        private void Keyboard_Switch_to_Unlock()
        {
            //Special Area doesn't turn on or off if in some modes
            if (this.m_iCurrentMode != __MODE_STD_DUAL_COLOR__ &&
                this.m_iCurrentMode != __MODE_STD_GAMING__ && this.m_iCurrentMode != __MODE_IDLE_OFF__)
            {
                if (this.m_iCurrentMode == __MODE_STD_NORMAL__)
                {
                    this.UI_All_Switch_Visible();
                    this.led_on_off_middle.ToolTip = App.Current.Resources.MergedDictionaries[0]["TurnOffMiddleArea"];
                }
                
                this.m_ikeyboardLockedFlag = this.m_ikeyboardLockedFlag * -1;
                this.m_bSwitchFromKbLocked = true;
                Properties.Settings.Default.KBLockState = this.m_ikeyboardLockedFlag;
                Properties.Settings.Default.Save();

                // The stored triple of each zone is copied from m_iRGB into m_iRed, m_iGreen and
                // m_iBlue. The loop covers every area id from __AREA_1_LEFT__ through
                // __AREA_3_RIGHT__, including any ids between them.
                for (int i = __AREA_1_LEFT__; i <= __AREA_3_RIGHT__; i++)
                {
                    this.m_iRed[i] = this.m_iRGB[i, __RGB_RED_INDEX__];
                    this.m_iGreen[i] = this.m_iRGB[i, __RGB_GREEN_INDEX__];
                    this.m_iBlue[i] = this.m_iRGB[i, __RGB_BLUE_INDEX__];
                }
                this.UI_Change_Left_Area_Color(this.m_iRGB[__AREA_1_LEFT__, __RGB_RED_INDEX__], this.m_iRGB[__AREA_1_LEFT__, __RGB_GREEN_INDEX__], this.m_iRGB[__AREA_1_LEFT__, __RGB_BLUE_INDEX__]);
                this.UI_Change_Middle_Area_Color(this.m_iRGB[__AREA_2_MIDDLE__, __RGB_RED_INDEX__], this.m_iRGB[__AREA_2_MIDDLE__, __RGB_GREEN_INDEX__], this.m_iRGB[__AREA_2_MIDDLE__, __RGB_BLUE_INDEX__]);
                this.UI_Change_Right_Area_Color(this.m_iRGB[__AREA_3_RIGHT__, __RGB_RED_INDEX__], this.m_iRGB[__AREA_3_RIGHT__, __RGB_GREEN_INDEX__], this.m_iRGB[__AREA_3_RIGHT__, __RGB_BLUE_INDEX__]);
                // After the three previews are repainted from m_iRGB, one restore command is sent.
                // Focus then returns to the zone saved at lock time, and the start command goes to
                // whatever area is current after that.
                this.Send_CMD_To_Restore_3_Area_Color();

                this.UI_Focus_To_Selected_Area(this.m_iBeforeLockedArea);
                this.Send_CMD_To_Start_LED_Color(this.m_iCurrentArea);

                // Showing the unlock button again lets the next lock click reach
                // Keyboard_Switch_to_Lock.
                this.keyboard_unlock.Visibility = Visibility.Visible;
            }
        }

        private void keyboard_lock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Keyboard_Switch_to_Unlock();
        }

        // handlers of Windows messages Activated、Deactivated、StateChanged
        private void Window_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These window event handlers have empty bodies, so activation and state changes do not
        /// touch the lighting state.
        /// </summary>
        private void Window_Deactivated(object sender, EventArgs e)
        {
        }

        private void Window_StateChanged(object sender, EventArgs e)
        {
        }
    }
}
