/*
 * Keeps the on-screen picture of a backlit keyboard and the keyboard's own LEDs in step for three
 * keyboard zones, a whole-keyboard setting, two dual-colour endpoints, a light bar, a touchpad and
 * a logo. A colour pick is stored twice: as colour and level indices in m_iColorConfig, and as
 * on-screen RGB in m_iRed, m_iGreen and m_iBlue. The UI_Change_* methods paint gradient stops and
 * colour balls from the RGB values, while the Send and Build methods send the indices, or RGB
 * looked up from __COLOR_INDEX_TABLE__, to the device. Each lighting mode has an init method that
 * resets the step counters, sets the timer interval and sends its setup commands; timer_Tick then
 * animates the screen. Breathing and dual colour run one step counter up and down with a pause at
 * each end, wave runs three counters, and audio sends the system volume on each tick. In dual
 * colour mode the per-tick colours use the ramp speeds its init computes, so the init must run
 * before ticks in that mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceProcess;
using System.Security.Principal;
using System.IO.Ports;
using NAudio.CoreAudioApi;

namespace KLM
{
    /// <summary>
    /// MainWindow_WithExtraArea.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow_WithExtraArea : Window
    {
        /// <summary>
        /// Turns a zone's display back on from its stored colour. It first copies m_iRGB into the
        /// working arrays m_iRed, m_iGreen and m_iBlue, because the brush and gradient stops below
        /// read those arrays, and so do the ramp computations in the init methods. Only the three
        /// keyboard zones are painted; any other area value updates the working arrays and
        /// m_MyBrush but changes nothing visible.
        /// </summary>
        private void UI_Turn_On_Selected_Area_Color(Int32 select_area)
        {
            m_iRed[select_area] = m_iRGB[select_area, __RGB_RED_INDEX__];
            m_iGreen[select_area] = m_iRGB[select_area, __RGB_GREEN_INDEX__];
            m_iBlue[select_area] = m_iRGB[select_area, __RGB_BLUE_INDEX__];
            // m_MyBrush is a single shared field that is replaced on each call, so the colour ball
            // gets a new brush rather than a changed one; alpha 255 makes it opaque.
            m_MyBrush = new System.Windows.Media.SolidColorBrush
                (System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]));

            switch (select_area)
            {
                case __AREA_1_LEFT__: //left
                    left_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);
                    left_middle_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);
                    colorball_left_1.Fill = m_MyBrush;

                    // Only in normal, breathing, dual colour and idle breathing modes does the
                    // logo preview follow the left zone; in any other mode this method leaves the
                    // logo as it is.
                    if (m_iCurrentMode == __MODE_STD_NORMAL__ || m_iCurrentMode == __MODE_STD_BREATHING__ || m_iCurrentMode == __MODE_STD_DUAL_COLOR__ || m_iCurrentMode == __MODE_IDLE_BREATHING__)
                    {
                        UI_Change_Logo_Area_Color(m_iRed[select_area], m_iGreen[select_area], m_iBlue[select_area]);
                    }

                    break;

                case __AREA_2_MIDDLE__: //middle
                    middle_left_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);
                    middle_right_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);
                    colorball_middle.Fill = m_MyBrush;
                    break;

                case __AREA_3_RIGHT__: //right
                    right_middle_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);
                    right_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);
                    colorball_right_1.Fill = m_MyBrush;
                    break;
            }
        }

        /// <summary>
        /// Paints a keyboard zone with the background colour. m_iRGB and the working colour
        /// arrays keep the zone's colour, so turning it on again restores it.
        /// </summary>
        private void UI_Turn_Off_Selected_Area_Color(Int32 select_area)
        {
            System.Windows.Media.Color background = System.Windows.Media.Color.FromArgb(255, __BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
            m_MyBrush = new System.Windows.Media.SolidColorBrush(background);

            switch (select_area)
            {
                case __AREA_1_LEFT__: //left
                    left_color.Color = background;
                    left_middle_color.Color = background;
                    colorball_left_1.Fill = m_MyBrush;

                    // Mirrors the turn-on path: in the same four modes the logo preview goes to
                    // the background colour together with the left zone, so it does not keep the
                    // colour of a zone that has been switched off.
                    if (m_iCurrentMode == __MODE_STD_NORMAL__ || m_iCurrentMode == __MODE_STD_BREATHING__ || m_iCurrentMode == __MODE_STD_DUAL_COLOR__ || m_iCurrentMode == __MODE_IDLE_BREATHING__)
                    {
                        UI_Change_Logo_Area_Color(__BACKGROUND_BLACK_R__, __BACKGROUND_BLACK_G__, __BACKGROUND_BLACK_B__);
                    }

                    break;

                case __AREA_2_MIDDLE__: //middle
                    middle_left_color.Color = background;
                    middle_right_color.Color = background;
                    colorball_middle.Fill = m_MyBrush;
                    break;

                case __AREA_3_RIGHT__: //right
                    right_middle_color.Color = background;
                    right_color.Color = background;
                    colorball_right_1.Fill = m_MyBrush;
                    break;
            }
        }

        /// <summary>
        /// Sends the keyboard the command to switch one zone's LEDs off. Nothing is sent in gaming
        /// or idle-off modes, or while m_bInitKbColor is set. In the __CMD_COLOR_ON_OFF__ command,
        /// __COLOR_OFF__ stands where the on path sends the zone's colour index, with level 1.
        /// </summary>
        private void Send_CMD_To_Turn_Off_Selected_Area_Color(Int32 select_area)
        {
            if (m_iCurrentMode != __MODE_STD_GAMING__ && m_iCurrentMode != __MODE_IDLE_OFF__ && !m_bInitKbColor)
            {
                Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, select_area, __COLOR_OFF__, 1, 0, __USB_COMMAND_DELAY__);

                // The logo LED follows the left zone, so switching the left zone off also sends
                // the logo an all-zero colour.
                if (select_area == __AREA_1_LEFT__)
                {
                    ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, BLACK) ****");
                    SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, 0, 0, 0);
                }

                // When m_ikeyboardLockedFlag is exactly -1, the current mode command is sent again
                // after the off command.
                if (m_ikeyboardLockedFlag == -1)
                {
                    Build_And_Send_CMD(__CMD_MODE_CHANGE__, m_iCurrentMode, 0, 0, 0, __USB_COMMAND_DELAY__);
                }
            }
        }

        /// <summary>
        /// Starts the LED in the current mode: each mode's init method sends its own commands.
        /// Gaming, audio and idle off need only their mode command.
        /// </summary>
        private void Send_CMD_To_Start_LED_Color(Int32 select_area)
        {
            // The switch reads m_iCurrentMode, so the new mode must already be stored before this
            // call.
            switch (m_iCurrentMode)
            {
                case __MODE_STD_NORMAL__:
                    // Only normal mode passes select_area on; the breathing init picks its zones
                    // from m_iCurrentArea and its own flags.
                    Normal_Mode_Init_And_Send_CMD(select_area);
                    break;

                case __MODE_STD_BREATHING__:
                case __MODE_IDLE_BREATHING__:
                    Breathing_Mode_Init_And_Send_CMD();
                    break;

                case __MODE_STD_WAVE__:
                case __MODE_IDLE_WAVE__:
                    Wave_Mode_Init_And_Send_CMD();
                    break;

                case __MODE_STD_DUAL_COLOR__:
                    Dual_Color_Mode_Init_And_Send_CMD();
                    break;

                default:
                    Build_And_Send_CMD(__CMD_MODE_CHANGE__, m_iCurrentMode, 0, 0, 0, __USB_COMMAND_DELAY__);
                    break;
            }
        }

        /// <summary>
        /// Resends the stored colour and level of all three keyboard zones, then gives the logo the
        /// left zone's colour. The logo command takes RGB values, so they are looked up in
        /// __COLOR_INDEX_TABLE__ at entries 1, 2 and 3 for the left zone's colour and level,
        /// whereas the zone commands carry the indices themselves.
        /// </summary>
        private void Send_CMD_To_Restore_3_Area_Color()
        {
            Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, __AREA_1_LEFT__, m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
            Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, __AREA_2_MIDDLE__, m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
            Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, __AREA_3_RIGHT__, m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);

            ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, m_iColorConfig_RGB) ****");
            SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 1],
                                            __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 2],
                                            __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 3]);
        }

        /// <summary>
        /// Paints the left zone's two gradient stops only when its m_iAreaSwitch entry is 1. The
        /// colour ball is repainted only when the left zone has focus or m_ikeyboardLockedFlag is
        /// negative. The (byte) casts keep only the low eight bits, so callers pass channel values
        /// from 0 to 255.
        /// </summary>
        private void UI_Change_Left_Area_Color(int red, int green, int blue)
        {
            if (m_iAreaSwitch[__AREA_1_LEFT__] == 1)
            {
                left_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);
                left_middle_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);

                if (m_iCurrentArea == __AREA_1_LEFT__ || m_ikeyboardLockedFlag < 0)
                {
                    m_MyBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue));
                    colorball_left_1.Fill = m_MyBrush;
                }

                // The logo preview follows the left zone in the same four modes as
                // UI_Turn_On_Selected_Area_Color, so the frames drawn by Dual_Color_Mode also move
                // the logo preview in dual colour mode.
                if (m_iCurrentMode == __MODE_STD_NORMAL__ || m_iCurrentMode == __MODE_STD_BREATHING__ || m_iCurrentMode == __MODE_STD_DUAL_COLOR__ || m_iCurrentMode == __MODE_IDLE_BREATHING__)
                {
                    UI_Change_Logo_Area_Color(red, green, blue);
                }
            }
        }

        /// <summary>
        /// Unlike the left and right zones, the middle zone is also painted when the whole-keyboard
        /// switch is on and m_ikeyboardLockedFlag is exactly 1, even if its own switch is off. Its
        /// colour ball follows when the middle zone or the whole keyboard has focus, or when the
        /// flag is exactly -1; the left and right zones accept any negative value.
        /// </summary>
        private void UI_Change_Middle_Area_Color(int red, int green, int blue)
        {
            if (m_iAreaSwitch[__AREA_2_MIDDLE__] == 1 || (m_iAreaSwitch[__AREA_1__2__3_MAIN__] == 1 && m_ikeyboardLockedFlag == 1))
            {
                middle_left_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);
                middle_right_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);

                if (m_iCurrentArea == __AREA_2_MIDDLE__ || m_iCurrentArea == __AREA_1__2__3_MAIN__ || m_ikeyboardLockedFlag == -1)
                {
                    m_MyBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue));
                    colorball_middle.Fill = m_MyBrush;
                }
            }
        }

        /// <summary>
        /// Follows the same rules as the left zone but without the logo: the stops are painted only
        /// when the switch is on, and the ball only when the right zone has focus or the locked
        /// flag is negative.
        /// </summary>
        private void UI_Change_Right_Area_Color(int red, int green, int blue)
        {
            if (m_iAreaSwitch[__AREA_3_RIGHT__] == 1)
            {
                right_middle_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);
                right_color.Color = System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);

                if (m_iCurrentArea == __AREA_3_RIGHT__ || m_ikeyboardLockedFlag < 0)
                {
                    m_MyBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, (byte)red, (byte)green, (byte)blue));
                    colorball_right_1.Fill = m_MyBrush;
                }
            }
        }

        /// <summary>
        /// Paints an area from m_iRed, m_iGreen and m_iBlue and sends a keyboard zone its colour.
        /// The whole keyboard (6) gives its colour to zones 1 to 3; the dual colours (4, 5) paint
        /// the colour ball; the light bar (7) and touchpad (8) are painted only.
        /// </summary>
        private void UI_Apply_Color_Change_And_Send_CMD_To_Set_LED_Color(Int32 select_area)
        {
            // This colour is used only by the two colour-ball cases; the keyboard zones build
            // their own colours inside UI_Change_*. Because all three arrays are indexed by
            // select_area, it must be a valid index even for values that have no case below.
            System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(255, (byte)m_iRed[select_area], (byte)m_iGreen[select_area], (byte)m_iBlue[select_area]);

            switch (select_area)
            {
                case __AREA_1_LEFT__:
                    UI_Change_Left_Area_Color(m_iRed[__AREA_1_LEFT__], m_iGreen[__AREA_1_LEFT__], m_iBlue[__AREA_1_LEFT__]);
                    // The screen is painted from the RGB arrays, but the device gets the colour
                    // and level indices from m_iColorConfig, so both must have been set together,
                    // as UI_Choose_Color_From_Index_Table_And_Save_Setting does.
                    Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, __AREA_1_LEFT__, m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                    break;

                case __AREA_2_MIDDLE__:
                    UI_Change_Middle_Area_Color(m_iRed[__AREA_2_MIDDLE__], m_iGreen[__AREA_2_MIDDLE__], m_iBlue[__AREA_2_MIDDLE__]);
                    Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, __AREA_2_MIDDLE__, m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                    break;

                case __AREA_3_RIGHT__:
                    UI_Change_Right_Area_Color(m_iRed[__AREA_3_RIGHT__], m_iGreen[__AREA_3_RIGHT__], m_iBlue[__AREA_3_RIGHT__]);
                    Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, __AREA_3_RIGHT__, m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                    break;

                // Area 4's colour goes into the first two stops and area 5's into the last three,
                // so the dual colour ball's gradient runs from one endpoint to the other.
                case __AREA_4_COLORBALL_07__:
                    dual_colorball_gradient_left_left.Color = color;
                    dual_colorball_gradient_left_middle_left.Color = color;
                    break;

                case __AREA_5_COLORBALL_123__:
                    dual_colorball_gradient_left_middle_right.Color = color;
                    dual_colorball_gradient_left_right.Color = color;
                    dual_colorball_right_right.Color = color;
                    break;

                case __AREA_1__2__3_MAIN__:
                    // The whole-keyboard colour is copied into the working arrays of zones 1 to 3,
                    // and each zone is sent the whole keyboard's colour and level, one command per
                    // zone in left, middle, right order. The zones' own m_iColorConfig entries are
                    // not changed, so a later Send_CMD_To_Restore_3_Area_Color sends those
                    // entries, not the whole-keyboard values.
                    for (int area = __AREA_1_LEFT__; area <= __AREA_3_RIGHT__; area++)
                    {
                        m_iRed[area] = m_iRed[__AREA_1__2__3_MAIN__];
                        m_iGreen[area] = m_iGreen[__AREA_1__2__3_MAIN__];
                        m_iBlue[area] = m_iBlue[__AREA_1__2__3_MAIN__];
                        Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, area, m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                    }
                    // Painting happens after all three commands. Each call still checks its own
                    // switch, so a zone whose switch is off gets the command but keeps its
                    // on-screen look. The middle zone is the exception when the whole-keyboard
                    // switch is on and the locked flag is 1.
                    UI_Change_Left_Area_Color(m_iRed[__AREA_1__2__3_MAIN__], m_iGreen[__AREA_1__2__3_MAIN__], m_iBlue[__AREA_1__2__3_MAIN__]);
                    UI_Change_Middle_Area_Color(m_iRed[__AREA_1__2__3_MAIN__], m_iGreen[__AREA_1__2__3_MAIN__], m_iBlue[__AREA_1__2__3_MAIN__]);
                    UI_Change_Right_Area_Color(m_iRed[__AREA_1__2__3_MAIN__], m_iGreen[__AREA_1__2__3_MAIN__], m_iBlue[__AREA_1__2__3_MAIN__]);
                    break;

                case __AREA_7_LIGHTBAR__:
                    UI_Change_Lightbar_Area_Color(m_iRed[__AREA_7_LIGHTBAR__], m_iGreen[__AREA_7_LIGHTBAR__], m_iBlue[__AREA_7_LIGHTBAR__]);
                    break;

                case __AREA_8_TOUCHPAD__:
                    UI_Change_Touchpad_Area_Color(m_iRed[__AREA_8_TOUCHPAD__], m_iGreen[__AREA_8_TOUCHPAD__], m_iBlue[__AREA_8_TOUCHPAD__]);
                    break;
            }

            // In normal mode the logo LED follows the left zone (or the whole keyboard), as on screen.
            if (m_iCurrentMode == __MODE_STD_NORMAL__ && (select_area == __AREA_1_LEFT__ || select_area == __AREA_1__2__3_MAIN__))
            {
                ShowDebugInfo("**** SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, m_iColorConfig_RGB) ****");
                // The device table gives RGB at entries 1 to 3 for the chosen area's colour and
                // level; for the whole keyboard this is the whole keyboard's own entry, not the
                // left zone's.
                SetExtraAreaColor_SingleColor(__AREA_4_LOGO_FOR_CMD__, __COLOR_INDEX_TABLE__[m_iColorConfig[select_area, __CONFIG_COLOR__], m_iColorConfig[select_area, __CONFIG_LEVEL__], 1],
                                                __COLOR_INDEX_TABLE__[m_iColorConfig[select_area, __CONFIG_COLOR__], m_iColorConfig[select_area, __CONFIG_LEVEL__], 2],
                                                __COLOR_INDEX_TABLE__[m_iColorConfig[select_area, __CONFIG_COLOR__], m_iColorConfig[select_area, __CONFIG_LEVEL__], 3]);
            }
        }

        /// <summary>
        /// Takes a colour and level for an area: its on-screen RGB from the display table and
        /// its colour and level into m_iColorConfig. For the focused area the old swatch glow
        /// goes out and the new one lights, on the 29-colour board in normal mode and on the
        /// 8-colour swatch otherwise. Setting_Save_to_Global_Variable stores it.
        /// </summary>
        private void UI_Choose_Color_From_Index_Table_And_Save_Setting(int color, int level, Int32 select_area)
        {
            bool focused = select_area == m_iCurrentArea;
            if (focused)
            {
                // Must run before the indices are overwritten below, because it takes the old
                // colour and level to find the swatch whose glow goes out.
                UI_Animation_Deselected_Swatch(m_iColorConfig[select_area, __CONFIG_COLOR__], m_iColorConfig[select_area, __CONFIG_LEVEL__]);
            }

            // The screen RGB comes from the on-screen table, which is separate from the
            // __COLOR_INDEX_TABLE__ used by the device-side RGB commands, so the preview and the
            // LEDs may use different values for the same colour and level pair.
            m_iRed[select_area] = __COLOR_INDEX_TABLE_FOR_ON_SCREEN_DISPLAY__[color, level, 1];
            m_iGreen[select_area] = __COLOR_INDEX_TABLE_FOR_ON_SCREEN_DISPLAY__[color, level, 2];
            m_iBlue[select_area] = __COLOR_INDEX_TABLE_FOR_ON_SCREEN_DISPLAY__[color, level, 3];
            m_iColorConfig[select_area, __CONFIG_COLOR__] = color;
            m_iColorConfig[select_area, __CONFIG_LEVEL__] = level;

            if (focused)
            {
                // Only the focused area's swatch glow changes; an area without focus is updated
                // without any animation.
                UI_Animation_Selected_Swatch(color, level);
            }
        }

        /// <summary>
        /// Forces the level of zones 1 to 3 and the whole keyboard to __LEVEL_2_NORMAL__ while
        /// keeping each one's colour index, and saves each area straight after its change. The
        /// colour index is read before the call and written back unchanged. The light bar, touchpad
        /// and dual colour endpoints keep their levels.
        /// </summary>
        private void UI_Change_Current_Color_to_Level_2_And_Save_Setting()
        {          
            UI_Choose_Color_From_Index_Table_And_Save_Setting(m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], __LEVEL_2_NORMAL__, __AREA_1_LEFT__);
            Setting_Save_to_Global_Variable(__AREA_1_LEFT__);
            UI_Choose_Color_From_Index_Table_And_Save_Setting(m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], __LEVEL_2_NORMAL__, __AREA_2_MIDDLE__);
            Setting_Save_to_Global_Variable(__AREA_2_MIDDLE__);
            UI_Choose_Color_From_Index_Table_And_Save_Setting(m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], __LEVEL_2_NORMAL__, __AREA_3_RIGHT__);
            Setting_Save_to_Global_Variable(__AREA_3_RIGHT__);
            UI_Choose_Color_From_Index_Table_And_Save_Setting(m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], __LEVEL_2_NORMAL__, __AREA_1__2__3_MAIN__);
            Setting_Save_to_Global_Variable(__AREA_1__2__3_MAIN__);
        }

        /// <summary>
        /// Runs on each m_Timer tick. While m_bIsMinimized_NotSendingAnyCMD is true the whole tick
        /// is skipped, so no frame is drawn, no command goes out and every step counter stands
        /// still.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (m_bIsMinimized_NotSendingAnyCMD == false)
            {
                switch (m_iCurrentMode)
                {
                    case __MODE_STD_AUDIO__:  //Audio mode    
                        Audio_Mode();
                        if (m_bSendCMDFlag == true)
                        {
                            m_bSendCMDFlag = false;
                        }
                        break;

                    case __MODE_STD_DUAL_COLOR__:  //Dual color mode                                                                                  
                        // m_bStateChangeFlag marks the pause at either end of the ramp. While it
                        // is set, no colour is drawn and m_iTimeCounter grows by m_iTimerInterval
                        // each tick until it reaches m_iPause; then the flag and counter are
                        // cleared and drawing resumes. Example: a 20 ms interval and an m_iPause
                        // of 500 give a pause of 25 ticks.
                        if (m_bStateChangeFlag == false)
                        {
                            Dual_Color_Mode(m_iColorChangeStep);
                        }
                        else
                        {
                            m_iTimeCounter += m_iTimerInterval;

                            if (m_iTimeCounter >= m_iPause)
                            {
                                m_bStateChangeFlag = false;
                                m_iTimeCounter = 0;
                            }
                        }
                        break;

                    // Breathing and idle breathing share the same draw-and-pause handling in the
                    // tick.
                    case __MODE_STD_BREATHING__:  //Breathing color mode                     
                    case __MODE_IDLE_BREATHING__:  //Breathing color mode without logo                   
                        if (m_bStateChangeFlag == false)
                        {
                            Breathing_Mode(m_iColorChangeStep);
                        }
                        else
                        {
                            m_iTimeCounter += m_iTimerInterval;

                            if (m_iTimeCounter >= m_iPause)
                            {
                                m_bStateChangeFlag = false;
                                m_iTimeCounter = 0;
                            }
                        }
                        break;

                    case __MODE_STD_WAVE__: //Wave color mode
                    case __MODE_IDLE_WAVE__: //Wave color mode without logo
                        // All three wave counters are passed in for drawing first, and only then
                        // is each moved one step.
                        Wave_Mode(m_dColorChangeStep4WaveMode);

                        // Each counter bounces between 0 and N = m_dColorChangeTimesPerSec ×
                        // m_dColorChangePeroid. Going up, it climbs to N; on the tick it is drawn
                        // at N it drops to N − 1 and reverses. Going down, it falls to 0, and
                        // after being drawn at 0 it rises to 1 and turns up again. With N = 3,
                        // starting at 0, the drawn values are 0, 1, 2, 3, 2, 1, 0, 1, 2, so each
                        // end is drawn once.
                        for (int i = 0; i < 3; i++)
                        {
                            if (m_iReverseFlage4WaveMode[i] == 0)
                            {
                                if (m_dColorChangeStep4WaveMode[i] < m_dColorChangeTimesPerSec * m_dColorChangePeroid)
                                {
                                    m_dColorChangeStep4WaveMode[i]++;
                                }
                                else if (m_dColorChangeStep4WaveMode[i] >= m_dColorChangeTimesPerSec * m_dColorChangePeroid)
                                {
                                    m_dColorChangeStep4WaveMode[i]--;
                                    m_iReverseFlage4WaveMode[i] = 1;
                                }
                            }
                            else if (m_iReverseFlage4WaveMode[i] == 1)
                            {
                                if (m_dColorChangeStep4WaveMode[i] > 0)
                                {
                                    m_dColorChangeStep4WaveMode[i]--;
                                }
                                else if (m_dColorChangeStep4WaveMode[i] <= 0)
                                {
                                    m_dColorChangeStep4WaveMode[i]++;
                                    m_iReverseFlage4WaveMode[i] = 0;
                                }
                            }
                        }
                        break;

                    default:
                        break;
                }

                // Dual colour and breathing share one counter, m_iColorChangeStep, which is moved
                // after drawing and only while no pause is running. It bounces between 0 and N
                // like the wave counters, but each time it turns it sets m_bStateChangeFlag, so
                // the next ticks count out m_iPause before drawing again. Example: a 20 ms
                // interval and a 2 s period give N = 50 × 2 = 100 steps, about 2 s per ramp.
                if (m_iCurrentMode == __MODE_STD_DUAL_COLOR__ || m_iCurrentMode == __MODE_STD_BREATHING__ || m_iCurrentMode == __MODE_IDLE_BREATHING__)
                {
                    if (m_iReverseFlag == 0 && m_bStateChangeFlag == false)
                    {
                        if (m_iColorChangeStep < m_dColorChangeTimesPerSec * m_dColorChangePeroid)
                        {
                            m_iColorChangeStep++;
                        }
                        else if (m_iColorChangeStep >= m_dColorChangeTimesPerSec * m_dColorChangePeroid)
                        {
                            m_iColorChangeStep--;
                            m_iReverseFlag = 1;
                            m_bStateChangeFlag = true;
                        }
                    }
                    else if (m_iReverseFlag == 1 && m_bStateChangeFlag == false)
                    {
                        if (m_iColorChangeStep > 0)
                        {
                            m_iColorChangeStep--;
                        }
                        else if (m_iColorChangeStep <= 0)
                        {
                            m_iColorChangeStep++;
                            m_iReverseFlag = 0;
                            m_bStateChangeFlag = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a device speed value for ramping one colour channel from StartColor to EndColor,
        /// computed as ceil(250 × ChangePeroid / |StartColor − EndColor|). Equal colours return 0
        /// before the gap is ever used as a divisor. The value shrinks as the gap grows: with a
        /// period of 2, a gap of 255 gives 500/255 = 1.96, rounded up to 2, while a gap of 50 gives
        /// 10. The direction of the change does not matter.
        /// </summary>
        private int Compute_Ramp_Speed(double StartColor, double EndColor, double ChangePeroid)
        {
            if (StartColor - EndColor == 0)
            {
                return 0;
            }
            else
            {
                return (int) Math.Ceiling((1 / (Math.Abs(StartColor - EndColor) / ChangePeroid)) * 250);   //250 = 5000ms/20ms, the time to finish color change
            }
        }

        /// <summary>
        /// Sends a zone its stored colour and level only for the three keyboard zones. Any other
        /// area, including the whole keyboard, gets just the normal mode command, which is always
        /// sent last.
        /// </summary>
        private void Normal_Mode_Init_And_Send_CMD(int select_area)
        {
            if (select_area == __AREA_1_LEFT__ || select_area == __AREA_2_MIDDLE__ || select_area == __AREA_3_RIGHT__)
            {
                Build_And_Send_CMD(__CMD_COLOR_ON_OFF__, select_area, m_iColorConfig[select_area, __CONFIG_COLOR__], m_iColorConfig[select_area, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
            }

            Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_STD_NORMAL__, 0, 0, 0, __USB_COMMAND_DELAY__);
        }

        /// <summary>
        /// Called on every audio-mode tick. It sets the timer interval on each call, so later ticks
        /// run at __TIMER_INTERVAL_FOR_SENDING_SYSTEM_VOLUMN__ whatever interval the previous mode
        /// used.
        /// </summary>
        private void Audio_Mode()
        {
            m_iTimerInterval = __TIMER_INTERVAL_FOR_SENDING_SYSTEM_VOLUMN__;
            m_Timer.Interval = TimeSpan.FromMilliseconds(m_iTimerInterval);

            Int32 iVolumnLevel = 0;

            // Muted counts as 0. Otherwise MasterVolumeLevelScalar, which runs from 0.0 to 1.0, is
            // scaled to a percentage and truncated, so 0.457 gives 45. The device field is read
            // directly, so it must be set before audio mode runs.
            if (device.AudioEndpointVolume.Mute == true)
            {
                iVolumnLevel = 0;
            }
            else if (device.AudioEndpointVolume.Mute == false)
            {
                iVolumnLevel = (Int32)(device.AudioEndpointVolume.MasterVolumeLevelScalar * 100);
            }
            // The level is sent as command 34 on every tick, even when it has not changed.
            Build_And_Send_CMD(34, iVolumnLevel, 0, 0, 0, __USB_COMMAND_DELAY__);
        }

        /// <summary>
        /// Resets the shared step counter and direction, then sets the timer interval and the ticks
        /// per second. It computes the per-tick screen ramp from area 4's RGB to area 5's, then
        /// sends the keyboard three triples of command 67, one for each zone. After that the logo,
        /// light bar, right bar and touchpad get both endpoints' RGB and the same speeds, and the
        /// mode change goes last.
        /// </summary>
        private void Dual_Color_Mode_Init_And_Send_CMD()
        {
            ShowDebugInfo("**** Dual_Color_Mode_Init_And_Send_CMD ****");

            m_iColorChangeStep = 0;
            m_iTimerInterval = __TIMER_INTERVAL_FOR_OTHER__;
            m_Timer.Interval = TimeSpan.FromMilliseconds(m_iTimerInterval);
            m_iReverseFlag = 0;

            // Row 0 of m_dColorRampSpeed holds the per-tick change of each channel, so after N =
            // m_dColorChangeTimesPerSec × m_dColorChangePeroid ticks the screen colour reaches
            // area 5's. Example: red from 0 to 200 over 2 s at 50 ticks per second changes by 2
            // per tick and reaches 200 at step 100. m_dColorChangePeroid is a double, so the
            // integer differences divide without truncation.
            m_dColorChangeTimesPerSec = 1000.0 / m_iTimerInterval;
            m_dColorRampSpeed[0, 1] = ((m_iRed[5] - m_iRed[4]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
            m_dColorRampSpeed[0, 2] = ((m_iGreen[5] - m_iGreen[4]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
            m_dColorRampSpeed[0, 3] = ((m_iBlue[5] - m_iBlue[4]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

            int Green_Speed_Value, Red_Speed_Value;
            // The device speeds come from __COLOR_INDEX_TABLE__, not from the on-screen RGB
            // arrays, so the screen ramp and the LED ramp are computed from separate tables.
            Red_Speed_Value = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 1], __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 1], m_dColorChangePeroid);
            Green_Speed_Value = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 2], __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 2], m_dColorChangePeroid);
            int Blue_Speed_Value = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 3], __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 3], m_dColorChangePeroid);

            // Sub-commands 1 to 3, 4 to 6 and 7 to 9 form one triple for each keyboard zone in
            // left, middle, right order. Each triple holds the start colour and level, then the
            // end colour and level, then the red, green and blue speeds. Here all three zones get
            // the same two colours.
            SendCmdWithRetry(67, 1, m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 0);
            SendCmdWithRetry(67, 2, m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 0);
            SendCmdWithRetry(67, 3, Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            SendCmdWithRetry(67, 4, m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 0);
            SendCmdWithRetry(67, 5, m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 0);
            SendCmdWithRetry(67, 6, Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            SendCmdWithRetry(67, 7, m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 0);
            SendCmdWithRetry(67, 8, m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 0);
            SendCmdWithRetry(67, 9, Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            // The extra areas take colours rather than indices, so their RGB is looked up first.
            // Each command carries area 4's RGB, then area 5's RGB, then the three speeds.
            SendCmdWithoutThreadToSetExtraAreaColor(__AREA_4_LOGO_FOR_CMD__,
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 3], 
             __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 3], 
                Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            SendCmdWithoutThreadToSetExtraAreaColor(__AREA_5_LIGHTBAR_FOR_CMD__, 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 3],

                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 3], 
                Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            SendCmdWithoutThreadToSetExtraAreaColor(__AREA_6_RIGHT_BAR_FOR_CMD__, 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 3],

                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 3], 
                Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            SendCmdWithoutThreadToSetExtraAreaColor(__AREA_7_TOUCHPAD_FOR_CMD__, 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_COLOR__], m_iColorConfig[__AREA_4_COLORBALL_07__, __CONFIG_LEVEL__], 3], 
                
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 1], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 2], 
                __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_COLOR__], m_iColorConfig[__AREA_5_COLORBALL_123__, __CONFIG_LEVEL__], 3], 
                Red_Speed_Value, Green_Speed_Value, Blue_Speed_Value);

            SendCmdWithRetry(__CMD_MODE_CHANGE__, __MODE_STD_DUAL_COLOR__, 0, 0, 0);
        }

        /// <summary>
        /// Draws one dual-colour frame. Each channel is area 4's value plus the row 0 ramp times
        /// the step, truncated to int, and the same colour goes to all three zones, the touchpad
        /// and the light bar, each still subject to its own switch. Example: step 50 with a red
        /// ramp of 2 gives 0 + 100 = 100. A negative product truncates toward zero, so −1.5 becomes
        /// −1.
        /// </summary>
        private void Dual_Color_Mode(int colorChangeTimeStep)
        {
            int red = m_iRed[4] + (int)(m_dColorRampSpeed[0, 1] * colorChangeTimeStep);
            int green = m_iGreen[4] + (int)(m_dColorRampSpeed[0, 2] * colorChangeTimeStep);
            int blue = m_iBlue[4] + (int)(m_dColorRampSpeed[0, 3] * colorChangeTimeStep);

            UI_Change_Left_Area_Color(red, green, blue);
            UI_Change_Middle_Area_Color(red, green, blue);
            UI_Change_Right_Area_Color(red, green, blue);
            UI_Change_Touchpad_Area_Color(red, green, blue);
            UI_Change_Lightbar_Area_Color(red, green, blue);
        }

        /// <summary>
        /// Resets the shared step counter and direction, then sets the timer interval and the ticks
        /// per second. It then sets up breathing for each area that needs it: ramp rows 1, 2, 3, 6,
        /// 7 and 8 hold each area's per-tick change from its colour down to 0, and the device gets
        /// speeds from that colour down to 0. Which areas are sent depends on the focused area and
        /// on the first-run, keyboard-locked and previous-mode flags. In the usual case after the
        /// first run, a change to one area resends only that area.
        /// </summary>
        private void Breathing_Mode_Init_And_Send_CMD()
        {
            ShowDebugInfo("**** Breathing_Mode_Init_And_Send_CMD ****");

            m_iColorChangeStep = 0;
            m_iTimerInterval = __TIMER_INTERVAL_FOR_OTHER__;
            m_Timer.Interval = TimeSpan.FromMilliseconds(m_iTimerInterval);
            m_iReverseFlag = 0;

            // Dividing 1000.0 keeps this a double, so an interval that does not divide 1000 still
            // gives exact ticks per second; for example, 30 ms gives 33.3.
            m_dColorChangeTimesPerSec = 1000.0 / m_iTimerInterval;
            int red_speedvalue = 0;
            int green_speedvalue = 0;
            int blue_speedvalue = 0;

            /*************************************************************/
            if (m_iCurrentArea == __AREA_1_LEFT__ || (m_bFirstTime2RunBreathingMode == true && m_iCurrentArea != __AREA_1__2__3_MAIN__) || m_bSwitchFromKbLocked == true || m_iPreviousMode == __MODE_IDLE_OFF__ || m_iPreviousMode == __MODE_STD_GAMING__)
            {
                // Example: a left red of 200, a 2 s period and 50 ticks per second give (0 − 200)
                // / 2 / 50 = −2 per tick, so red reaches 0 after 100 steps.
                m_dColorRampSpeed[1, 1] = ((0 - m_iRed[1]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[1, 2] = ((0 - m_iGreen[1]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[1, 3] = ((0 - m_iBlue[1]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

                red_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 1], 0, m_dColorChangePeroid);
                green_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 2], 0, m_dColorChangePeroid);
                blue_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 3], 0, m_dColorChangePeroid);

                Build_And_Send_CMD(67, 1, m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                // The second slot of each triple carries the fixed values 0, 1 and 0, where dual
                // colour mode sends the other endpoint's colour and level. The third slot carries
                // the speeds from the colour down to 0.
                Build_And_Send_CMD(67, 2, 0, 1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 3, red_speedvalue, green_speedvalue, blue_speedvalue, __USB_COMMAND_DELAY__);

                ShowDebugInfo("**** SetExtraAreaColor(__AREA_4_LOGO_FOR_CMD__, m_iColorConfig_RGB) ****");

                // The logo is set up only in the left-zone block, from the left zone's RGB with
                // zeros for the second colour.
                SetExtraAreaColor(__AREA_4_LOGO_FOR_CMD__, __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 1],
                                                     __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 2],
                                                      __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__], 3], 0, 0, 0,
                                                      red_speedvalue, green_speedvalue, blue_speedvalue);
            }

            /*************************************************************/
            if (m_iCurrentArea == __AREA_2_MIDDLE__ || (m_bFirstTime2RunBreathingMode == true && m_iCurrentArea != __AREA_1__2__3_MAIN__) || m_bSwitchFromKbLocked == true || m_iPreviousMode == __MODE_IDLE_OFF__ || m_iPreviousMode == __MODE_STD_GAMING__)
            {
                m_dColorRampSpeed[2, 1] = ((0 - m_iRed[2]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[2, 2] = ((0 - m_iGreen[2]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[2, 3] = ((0 - m_iBlue[2]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

                red_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__], 1], 0, m_dColorChangePeroid);
                green_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__], 2], 0, m_dColorChangePeroid);
                blue_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__], 3], 0, m_dColorChangePeroid);

                Build_And_Send_CMD(67, 4, m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__], m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 5, 0, 1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 6, red_speedvalue, green_speedvalue, blue_speedvalue, __USB_COMMAND_DELAY__);
            }

            /*************************************************************/
            if (m_iCurrentArea == __AREA_3_RIGHT__ || (m_bFirstTime2RunBreathingMode == true && m_iCurrentArea != __AREA_1__2__3_MAIN__) || m_bSwitchFromKbLocked == true || m_iPreviousMode == __MODE_IDLE_OFF__ || m_iPreviousMode == __MODE_STD_GAMING__)
            {
                m_dColorRampSpeed[3, 1] = ((0 - m_iRed[3]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[3, 2] = ((0 - m_iGreen[3]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[3, 3] = ((0 - m_iBlue[3]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

                red_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__], 1], 0, m_dColorChangePeroid);
                green_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__], 2], 0, m_dColorChangePeroid);
                blue_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__], 3], 0, m_dColorChangePeroid);

                Build_And_Send_CMD(67, 7, m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__], m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 8, 0, 1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 9, red_speedvalue, green_speedvalue, blue_speedvalue, __USB_COMMAND_DELAY__);
            }

            /*************************************************************/
            if (m_iCurrentArea == __AREA_1__2__3_MAIN__)
            {
                m_dColorRampSpeed[6, 1] = ((0 - m_iRed[6]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[6, 2] = ((0 - m_iGreen[6]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[6, 3] = ((0 - m_iBlue[6]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

                red_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 1], 0, m_dColorChangePeroid);
                green_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 2], 0, m_dColorChangePeroid);
                blue_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 3], 0, m_dColorChangePeroid);

                Build_And_Send_CMD(67, 1, m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 2, 0, 1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 3, red_speedvalue, green_speedvalue, blue_speedvalue, __USB_COMMAND_DELAY__);

                Build_And_Send_CMD(67, 4, m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 5, 0, 1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 6, red_speedvalue, green_speedvalue, blue_speedvalue, __USB_COMMAND_DELAY__);

                Build_And_Send_CMD(67, 7, m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__], m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__], 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 8, 0, 1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(67, 9, red_speedvalue, green_speedvalue, blue_speedvalue, __USB_COMMAND_DELAY__);
            }

            /*************************************************************/
            if (m_iCurrentArea == __AREA_8_TOUCHPAD__ || m_bFirstTime2RunBreathingMode == true)
            {
                m_dColorRampSpeed[8, 1] = ((0 - m_iRed[8]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[8, 2] = ((0 - m_iGreen[8]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[8, 3] = ((0 - m_iBlue[8]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

                red_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 1], 0, m_dColorChangePeroid);
                green_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 2], 0, m_dColorChangePeroid);
                blue_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 3], 0, m_dColorChangePeroid);

                ShowDebugInfo("**** SetExtraAreaColor(__AREA_7_TOUCHPAD_FOR_CMD__, m_iColorConfig_RGB) ****");

                SetExtraAreaColor(__AREA_7_TOUCHPAD_FOR_CMD__, __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 1],
                                                    __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 2],
                                                    __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_COLOR__], m_iColorConfig[__AREA_8_TOUCHPAD__, __CONFIG_LEVEL__], 3], 0, 0, 0,
                                                    red_speedvalue, green_speedvalue, blue_speedvalue);
            }

            /*************************************************************/
            if (m_iCurrentArea == __AREA_7_LIGHTBAR__ || m_bFirstTime2RunBreathingMode == true)
            {
                m_dColorRampSpeed[7, 1] = ((0 - m_iRed[7]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[7, 2] = ((0 - m_iGreen[7]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[7, 3] = ((0 - m_iBlue[7]) / m_dColorChangePeroid) / m_dColorChangeTimesPerSec;

                red_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 1], 0, m_dColorChangePeroid);
                green_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 2], 0, m_dColorChangePeroid);
                blue_speedvalue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 3], 0, m_dColorChangePeroid);

                ShowDebugInfo("**** SetExtraAreaColor(__AREA_5_LIGHTBAR_FOR_CMD__, m_iColorConfig_RGB) ****");

                SetExtraAreaColor(__AREA_5_LIGHTBAR_FOR_CMD__, __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 1],
                                                    __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 2],
                                                    __COLOR_INDEX_TABLE__[m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_COLOR__], m_iColorConfig[__AREA_7_LIGHTBAR__, __CONFIG_LEVEL__], 3], 0, 0, 0,
                                                    red_speedvalue, green_speedvalue, blue_speedvalue);
            }

            // Both flags are cleared only after every block has read them, so the first run
            // reaches every area it covers.
            m_bFirstTime2RunBreathingMode = false;
            m_bSwitchFromKbLocked = false;

            // Only breathing and idle breathing send a mode change here; in any other current mode
            // the colour setup goes out without one.
            if (m_iCurrentMode == __MODE_STD_BREATHING__)
            {
                Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_STD_BREATHING__, 0, 0, 0, __USB_COMMAND_DELAY__);
            }
            else if (m_iCurrentMode == __MODE_IDLE_BREATHING__)
            {
                Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_IDLE_BREATHING__, 0, 0, 0, __USB_COMMAND_DELAY__);
            }
        }
    }
}
