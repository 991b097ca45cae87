/*
 * Drives the keyboard lighting for breathing and wave modes, and the glow of the color swatches in
 * the window. Breathing_Mode and Wave_Mode take a step count and compute each area's color as its
 * base color plus a per-step ramp speed times that step, then pass the results to the UI_Change
 * methods. Wave_Mode reads the phase offsets in m_dColorChangeStep4WaveMode and the ramp speeds in
 * m_dColorRampSpeed, and Wave_Mode_Init_And_Send_CMD sets both. That init method also resets the
 * timer and sends the device its 0x43 color commands and the mode-change command. The two swatch
 * methods share m_iGlowFlagOf29ColorSwatch, which records which swatch is glowing, so deselection
 * only animates a swatch that was selected.
 */
using NAudio.CoreAudioApi;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Management;
using System.ServiceProcess;

namespace KLM
{
    public partial class MainWindow_WithExtraArea : System.Windows.Window
    {
        /**!
         * @brief This function is used to execute breath mode
         * @param[in] colorChangTimeStep  the color change begins from the timer interval, changes once from ZERO to XXX (50,100 or other values), and the 50/100 is the colorChangeTimeStep
         * @return void
         */
        private void Breathing_Mode(int colorChangeTimeStep)
        {
            // Index 0 of these arrays is never written. Slots 1 to 3 hold left, middle and right,
            // matching the area indices used in m_iRed, m_iGreen, m_iBlue and m_dColorRampSpeed.
            int[] NewRed = new int[4];
            int[] NewGreen = new int[4];
            int[] NewBlue = new int[4];

            int area;

            //When it's not in kblocked mode
            if (m_ikeyboardLockedFlag == -1)
            {
                // Each area moves away from its own base color at its own ramp speed. The int cast
                // truncates toward zero: base red 255, ramp speed -4.25 and step 10 give 255 +
                // (int)(-42.5) = 255 - 42 = 213.
                for (area = 1; area < 4; area++)
                {
                    NewRed[area] = m_iRed[area] + (int)(m_dColorRampSpeed[area, 1] * colorChangeTimeStep);
                    NewGreen[area] = m_iGreen[area] + (int)(m_dColorRampSpeed[area, 2] * colorChangeTimeStep);
                    NewBlue[area] = m_iBlue[area] + (int)(m_dColorRampSpeed[area, 3] * colorChangeTimeStep);
                }
            }

            //When it's in kblocked mode
            else
            {
                // For any flag value other than -1, all three areas use the combined slot 6 for
                // base and speed. They then show one identical color, whatever their separate area
                // settings are.
                for (area = 1; area < 4; area++)
                {
                    // Every loop pass reads slot 6, so area only selects which output slot is
                    // filled, not which input is read.
                    NewRed[area] = m_iRed[6] + (int)(m_dColorRampSpeed[6, 1] * colorChangeTimeStep);
                    NewGreen[area] = m_iGreen[6] + (int)(m_dColorRampSpeed[6, 2] * colorChangeTimeStep);
                    NewBlue[area] = m_iBlue[6] + (int)(m_dColorRampSpeed[6, 3] * colorChangeTimeStep);
                }
            }

            // send USB protocol
            UI_Change_Left_Area_Color(NewRed[1],NewGreen[1],NewBlue[1]);
            // The three keyboard areas are handed over left, middle, right, each taking its own
            // slot of the arrays filled above.
            UI_Change_Middle_Area_Color(NewRed[2],NewGreen[2],NewBlue[2]);
            UI_Change_Right_Area_Color(NewRed[3],NewGreen[3],NewBlue[3]);

            // The touchpad uses slot 8 and the lightbar slot 7, with the same base-plus-ramp
            // formula. Neither one depends on the lock flag, so they keep their own colors while
            // the keyboard areas share slot 6.
            int new_red_touchpad = m_iRed[8] + (int)(m_dColorRampSpeed[8, 1] * colorChangeTimeStep);
            int new_green_touchpad = m_iGreen[8] + (int)(m_dColorRampSpeed[8, 2] * colorChangeTimeStep);
            int new_blue_touchpad = m_iBlue[8] + (int)(m_dColorRampSpeed[8, 3] * colorChangeTimeStep);
            // send USB protocol
            UI_Change_Touchpad_Area_Color(new_red_touchpad, new_green_touchpad, new_blue_touchpad);

            // The lightbar follows the same step as the touchpad, so both reach the same point of
            // their fade at the same time.
            int new_red_lightbar = m_iRed[7] + (int)(m_dColorRampSpeed[7, 1] * colorChangeTimeStep);
            int new_green_lightbar = m_iGreen[7] + (int)(m_dColorRampSpeed[7, 2] * colorChangeTimeStep);
            int new_blue_lightbar = m_iBlue[7] + (int)(m_dColorRampSpeed[7, 3] * colorChangeTimeStep);
            // send USB protocol
            UI_Change_Lightbar_Area_Color(new_red_lightbar, new_green_lightbar, new_blue_lightbar);
        }

        /**!
         * @brief This function is used to initialize wave mode and send its commands
         * @return void
         */
        private void Wave_Mode_Init_And_Send_CMD()
        {
            // The wave timer interval is set first because every value computed below is derived
            // from it. m_Timer is given the same interval so that ticks match the rate used in the
            // math.
            m_iTimerInterval = __TIMER_INTERVAL_FOR_OTHER__;
            m_Timer.Interval = TimeSpan.FromMilliseconds(m_iTimerInterval);

            // All three reverse flags go back to 0 on every initialisation, so no area carries a
            // flag set by an earlier run into this one.
            m_iReverseFlage4WaveMode[0] = 0;
            m_iReverseFlage4WaveMode[1] = 0;
            m_iReverseFlage4WaveMode[2] = 0;
            // Color updates per second: an interval of 50 ms gives 1000.0 / 50 = 20 updates a
            // second.
            m_dColorChangeTimesPerSec = 1000.0 / m_iTimerInterval;
            // The three step counters start a third of a period apart, and that offset is what
            // staggers the areas into a wave. With 20 updates a second and a period of 3, left
            // starts at step 0, middle at 20 and right at 40.
            m_dColorChangeStep4WaveMode[0] = 0;
            m_dColorChangeStep4WaveMode[1] = m_dColorChangeTimesPerSec * m_dColorChangePeroid / 3;
            m_dColorChangeStep4WaveMode[2] = m_dColorChangeTimesPerSec * m_dColorChangePeroid * 2 / 3;

            // Each per-area block below runs when any of these holds: that area is the one being
            // edited; this is the first wave run and a single area is selected; the code is coming
            // back from the keyboard-locked state; or the previous mode was idle-off or standard
            // gaming. In the last three cases all three blocks run, so every area is rebuilt.
            int color;
            int level;

            // Computer the ramp speed per seconds
            if (m_iCurrentArea == __AREA_1_LEFT__ || (m_bFirstTime2RunWaveMode && (m_iCurrentArea != __AREA_1__2__3_MAIN__)) || m_bSwitchFromKbLocked || m_iPreviousMode == __MODE_IDLE_OFF__ || m_iPreviousMode == __MODE_STD_GAMING__)
            {
                // This is the per-tick speed that brings the base color down to 0 over one period.
                // Base red 255, period 3 and 20 updates a second give (0 - 255) / 3 / 20 = -4.25.
                // After 60 ticks the color is 255 + (int)(-255) = 0.
                m_dColorRampSpeed[1, 1] = (0 - m_iRed[1]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[1, 2] = (0 - m_iGreen[1]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[1, 3] = (0 - m_iBlue[1]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;

                // Color and level come from the stored configuration of the left area. The table
                // gives red, green and blue values for that pair, and each value is passed with 0
                // and the period to Compute_Ramp_Speed to get the speeds sent to the device.
                color = m_iColorConfig[__AREA_1_LEFT__, __CONFIG_COLOR__];
                level = m_iColorConfig[__AREA_1_LEFT__, __CONFIG_LEVEL__];
                int new_speed_red = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 1], 0, m_dColorChangePeroid);
                int new_speed_green = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 2], 0, m_dColorChangePeroid);
                int new_speed_blue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 3], 0, m_dColorChangePeroid);

                // Send the USB commands to the hardware
                // Period 1, for changing from 0x0 to ramp
                Build_And_Send_CMD(0x43, 0x1, color, level, 0, __USB_COMMAND_DELAY__);
                // This is the second of three 0x43 writes for the left area, which uses
                // sub-commands 0x1 to 0x3. The first write carries color and level, this one the
                // fixed values 0, 0x1, 0, and the last the three computed speeds. The middle and
                // right blocks repeat this layout with 0x4 to 0x6 and 0x7 to 0x9.
                Build_And_Send_CMD(0x43, 0x2, 0, 0x1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x3, new_speed_red, new_speed_green, new_speed_blue, __USB_COMMAND_DELAY__);
            }

            // The condition matches the left block's except for the area tested, so the shared
            // one-shot flags rebuild all three areas together.
            if (m_iCurrentArea == __AREA_2_MIDDLE__ || (m_bFirstTime2RunWaveMode && (m_iCurrentArea != __AREA_1__2__3_MAIN__)) || m_bSwitchFromKbLocked || m_iPreviousMode == __MODE_IDLE_OFF__ || m_iPreviousMode == __MODE_STD_GAMING__)
            {
                // Same computation as for the left area, applied to slot 2 with the middle area's
                // configuration.
                m_dColorRampSpeed[2, 1] = (0 - m_iRed[2]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[2, 2] = (0 - m_iGreen[2]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[2, 3] = (0 - m_iBlue[2]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;

                color = m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_COLOR__];
                level = m_iColorConfig[__AREA_2_MIDDLE__, __CONFIG_LEVEL__];
                int new_speed_red = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 1], 0, m_dColorChangePeroid);
                int new_speed_green = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 2], 0, m_dColorChangePeroid);
                int new_speed_blue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 3], 0, m_dColorChangePeroid);

                // Send the USB commands to the hardware
                // Period 1, for changing from 0x0 to ramp
                Build_And_Send_CMD(0x43, 0x4, color, level, 0, __USB_COMMAND_DELAY__);
                // Sub-commands 0x4 to 0x6 address the middle area.
                Build_And_Send_CMD(0x43, 0x5, 0, 0x1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x6, new_speed_red, new_speed_green, new_speed_blue, __USB_COMMAND_DELAY__);
            }

            // Same condition again, this time for the right area.
            if (m_iCurrentArea == __AREA_3_RIGHT__ || (m_bFirstTime2RunWaveMode && (m_iCurrentArea != __AREA_1__2__3_MAIN__)) || m_bSwitchFromKbLocked || m_iPreviousMode == __MODE_IDLE_OFF__ || m_iPreviousMode == __MODE_STD_GAMING__)
            {
                // Same computation, applied to slot 3 with the right area's configuration.
                m_dColorRampSpeed[3, 1] = (0 - m_iRed[3]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[3, 2] = (0 - m_iGreen[3]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[3, 3] = (0 - m_iBlue[3]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;

                color = m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_COLOR__];
                level = m_iColorConfig[__AREA_3_RIGHT__, __CONFIG_LEVEL__];
                int new_speed_red = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 1], 0, m_dColorChangePeroid);
                int new_speed_green = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 2], 0, m_dColorChangePeroid);
                int new_speed_blue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 3], 0, m_dColorChangePeroid);

                // Send the USB commands to the hardware
                // Period 1, for changing from 0x0 to ramp
                Build_And_Send_CMD(0x43, 0x7, color, level, 0, __USB_COMMAND_DELAY__);
                // Sub-commands 0x7 to 0x9 address the right area.
                Build_And_Send_CMD(0x43, 0x8, 0, 0x1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x9, new_speed_red, new_speed_green, new_speed_blue, __USB_COMMAND_DELAY__);
            }
            // Editing the combined area sends one color, level and speed set to all nine
            // sub-commands, so the three areas start with identical settings. This block comes
            // after the per-area blocks, so if they also ran, its commands are the last ones the
            // device receives.
            if (m_iCurrentArea == __AREA_1__2__3_MAIN__)
            {
                // Only slot 6 of the ramp table is recalculated here. Wave_Mode and Breathing_Mode
                // read slot 6 only while m_ikeyboardLockedFlag is not -1.
                m_dColorRampSpeed[6, 1] = (0 - m_iRed[6]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[6, 2] = (0 - m_iGreen[6]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;
                m_dColorRampSpeed[6, 3] = (0 - m_iBlue[6]) / m_dColorChangePeroid / m_dColorChangeTimesPerSec;

                // Color and level come from the combined area's configuration, not from any single
                // area.
                color = m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_COLOR__];
                level = m_iColorConfig[__AREA_1__2__3_MAIN__, __CONFIG_LEVEL__];
                // The speeds are computed once and reused for all three areas below.
                int new_speed_red = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 1], 0, m_dColorChangePeroid);
                int new_speed_green = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 2], 0, m_dColorChangePeroid);
                int new_speed_blue = Compute_Ramp_Speed(__COLOR_INDEX_TABLE__[color, level, 3], 0, m_dColorChangePeroid);

                // Send the USB commands to the hardware
                // Period 1, for changing from 0x0 to ramp
                Build_And_Send_CMD(0x43, 0x1, color, level, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x2, 0, 0x1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x3, new_speed_red, new_speed_green, new_speed_blue, __USB_COMMAND_DELAY__);

                // The same three writes, repeated for the middle area's sub-commands.
                Build_And_Send_CMD(0x43, 0x4, color, level, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x5, 0, 0x1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x6, new_speed_red, new_speed_green, new_speed_blue, __USB_COMMAND_DELAY__);

                // The same three writes, repeated for the right area's sub-commands.
                Build_And_Send_CMD(0x43, 0x7, color, level, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x8, 0, 0x1, 0, __USB_COMMAND_DELAY__);
                Build_And_Send_CMD(0x43, 0x9, new_speed_red, new_speed_green, new_speed_blue, __USB_COMMAND_DELAY__);
            }


            // Both one-shot flags are cleared only after the commands are sent. On later calls the
            // per-area blocks then run only for the selected area, or for all areas after idle-off
            // or standard gaming.
            m_bFirstTime2RunWaveMode = false;
            m_bSwitchFromKbLocked = false;

            // Send the asic mode command
            if (m_iCurrentMode == __MODE_STD_WAVE__)
            {
                // The mode-change command goes out after all color commands. For any current mode
                // other than the two wave modes, nothing is sent here.
                Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_STD_WAVE__, 0, 0, 0, __USB_COMMAND_DELAY__);
            }
            else if (m_iCurrentMode == __MODE_IDLE_WAVE__)
            {
                // The idle wave mode sends its own mode value through the same command code.
                Build_And_Send_CMD(__CMD_MODE_CHANGE__, __MODE_IDLE_WAVE__, 0, 0, 0, __USB_COMMAND_DELAY__);
            }
        }

        /// <summary>
        /// Works like Breathing_Mode for the three keyboard areas, but each area takes its own step
        /// from m_dColorChangeStep4WaveMode, which the init method seeds a third of a period apart.
        /// The touchpad and lightbar are not updated here.
        /// </summary>
        private void Wave_Mode(double[] colorChangeTimeStep)//For using individual color change step
        {
            // Slot 0 stays unused, so indices match area numbers 1 to 3.
            int[] NewRed = new int[4];
            int[] NewGreen = new int[4];
            int[] NewBlue = new int[4];

            int area;

            //When it's not in kblocked mode
            if (m_ikeyboardLockedFlag == -1)
            {
                for (area = 1; area < 4; area++)
                {
                    // area - 1 maps areas 1, 2, 3 to steps 0, 1, 2. With ramp -4.25, steps 0, 20
                    // and 40, and base red 255, the areas get 255, 170 and 85, so they sit at
                    // different points of the same fade.
                    NewRed[area] = m_iRed[area] + (int)(m_dColorRampSpeed[area, 1] * m_dColorChangeStep4WaveMode[area - 1]);
                    NewGreen[area] = m_iGreen[area] + (int)(m_dColorRampSpeed[area, 2] * m_dColorChangeStep4WaveMode[area - 1]);
                    NewBlue[area] = m_iBlue[area] + (int)(m_dColorRampSpeed[area, 3] * m_dColorChangeStep4WaveMode[area - 1]);
                }
            }

            //When it's in kblocked mode
            else
            {
                // While locked, all areas share slot 6's base and speed but each keeps its own
                // step. The offset between areas therefore remains even though they share one
                // color.
                for (area = 1; area < 4; area++)
                {
                    // For steps 0, 20 and 40 with slot 6 base 255 and speed -4.25, the left,
                    // middle and right reds are 255, 170 and 85.
                    NewRed[area] = m_iRed[6] + (int)(m_dColorRampSpeed[6, 1] * m_dColorChangeStep4WaveMode[area - 1]);
                    NewGreen[area] = m_iGreen[6] + (int)(m_dColorRampSpeed[6, 2] * m_dColorChangeStep4WaveMode[area - 1]);
                    NewBlue[area] = m_iBlue[6] + (int)(m_dColorRampSpeed[6, 3] * m_dColorChangeStep4WaveMode[area - 1]);
                }
            }

            // send USB protocol
            UI_Change_Left_Area_Color(NewRed[1],NewGreen[1],NewBlue[1]);
            // The middle and right areas receive their offset colors in the same call order as in
            // Breathing_Mode.
            UI_Change_Middle_Area_Color(NewRed[2],NewGreen[2],NewBlue[2]);
            UI_Change_Right_Area_Color(NewRed[3], NewGreen[3], NewBlue[3]);
        }

        /// <summary>
        /// Starts the m_Deselection animation on the glow of the swatch chosen by color 1 to 7 and
        /// level 0 to 3, but only when m_iGlowFlagOf29ColorSwatch marks that swatch as glowing; it
        /// then clears the flag. Any color or level outside those ranges does nothing.
        /// </summary>
        private void UI_Animation_Deselected_29_Color(int color, int level)
        {
            // The outer switch picks the color row of the flag table: 1 red, 2 orange, 3 yellow, 4
            // green, 5 sky, 6 blue, 7 purple. Levels 0 to 3 map to the glow elements numbered 1 to
            // 4.
            switch (color)
            {
                case 1:
                    switch (level)
                    {
                        case 0:
                            // The flag check stops a swatch that is not glowing from running the
                            // deselection animation. BeginAnimation replaces any animation already
                            // running on Opacity, so without the check a repeated call would start
                            // the fade again.
                            if (m_iGlowFlagOf29ColorSwatch[1, 0] > 0)
                            {
                                red1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                // Clearing the flag makes a second deselection of the same swatch
                                // do nothing until it is selected again.
                                m_iGlowFlagOf29ColorSwatch[1, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[1, 1] > 0)
                            {
                                red2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[1, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[1, 2] > 0)
                            {
                                red3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[1, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[1, 3] > 0)
                            {
                                red4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[1, 3] = 0;
                            }break;
                    }
                    break;
                // Orange uses row 2 of the flag table, with the same check-then-clear pattern.
                case 2:
                    switch (level)
                    {
                        case 0:
                            if (m_iGlowFlagOf29ColorSwatch[2, 0] > 0)
                            {
                                orange1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[2, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[2, 1] > 0)
                            {
                                orange2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[2, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[2, 2] > 0)
                            {
                                orange3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[2, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[2, 3] > 0)
                            {
                                orange4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[2, 3] = 0;
                            }break;
                    }
                    break;
                // Yellow uses row 3.
                case 3:
                    switch (level)
                    {
                        case 0:
                            if (m_iGlowFlagOf29ColorSwatch[3, 0] > 0)
                            {
                                yellow1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[3, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[3, 1] > 0)
                            {
                                yellow2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[3, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[3, 2] > 0)
                            {
                                yellow3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[3, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[3, 3] > 0)
                            {
                                yellow4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[3, 3] = 0;
                            }break;
                    }
                    break;
                // Green uses row 4.
                case 4:
                    switch (level)
                    {
                        case 0:
                            if (m_iGlowFlagOf29ColorSwatch[4, 0] > 0)
                            {
                                green1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[4, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[4, 1] > 0)
                            {
                                green2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[4, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[4, 2] > 0)
                            {
                                green3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[4, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[4, 3] > 0)
                            {
                                green4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[4, 3] = 0;
                            }break;
                    }
                    break;
                // Sky uses row 5.
                case 5:
                    switch (level)
                    {
                        case 0:
                            if (m_iGlowFlagOf29ColorSwatch[5, 0] > 0)
                            {
                                sky1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[5, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[5, 1] > 0)
                            {
                                sky2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[5, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[5, 2] > 0)
                            {
                                sky3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[5, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[5, 3] > 0)
                            {
                                sky4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[5, 3] = 0;
                            }break;
                    }
                    break;
                // Blue uses row 6.
                case 6:
                    switch (level)
                    {
                        case 0:
                            if (m_iGlowFlagOf29ColorSwatch[6, 0] > 0)
                            {
                                blue1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[6, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[6, 1] > 0)
                            {
                                blue2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[6, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[6, 2] > 0)
                            {
                                blue3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[6, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[6, 3] > 0)
                            {
                                blue4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[6, 3] = 0;
                            }break;
                    }
                    break;
                // Purple uses row 7, the last case. Color 0 and values above 7 match no case and
                // leave every flag unchanged.
                case 7:
                    switch (level)
                    {
                        case 0:
                            if (m_iGlowFlagOf29ColorSwatch[7, 0] > 0)
                            {
                                purple1_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[7, 0] = 0;
                            }break;
                        case 1:
                            if(m_iGlowFlagOf29ColorSwatch[7, 1] > 0)
                            {
                                purple2_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[7, 1] = 0;
                            }break;
                        case 2:
                            if(m_iGlowFlagOf29ColorSwatch[7, 2] > 0)
                            {
                                purple3_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[7, 2] = 0;
                            }break;
                        case 3:
                            if(m_iGlowFlagOf29ColorSwatch[7, 3] > 0)
                            {
                                purple4_glow.BeginAnimation(OpacityProperty, m_Deselection);
                                m_iGlowFlagOf29ColorSwatch[7, 3] = 0;
                            }break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts m_Selection on the chosen swatch's glow without checking the flag, so selecting a
        /// swatch that already glows starts its animation again. It sets the flag to 1 so
        /// UI_Animation_Deselected_29_Color can later fade the swatch out. Other swatches are not
        /// touched, and unknown colors or levels do nothing.
        /// </summary>
        private void UI_Animation_Selected_29_Color(int color, int level)
        {
            switch (color)
            {
                case 1:
                    switch (level)
                    {
                        case 0:
                            red1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            // Setting the flag is what allows the deselect method to act on this
                            // swatch later.
                            m_iGlowFlagOf29ColorSwatch[1, 0] = 1;
                            break;
                        case 1:
                            red2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[1, 1] = 1;
                            break;
                        case 2:
                            red3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[1, 2] = 1;
                            break;
                        case 3:
                            red4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[1, 3] = 1;
                            break;
                    }
                    break;
                // Orange, row 2, follows the same unconditional start-and-flag pattern.
                case 2:
                    switch (level)
                    {
                        case 0:
                            orange1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[2, 0] = 1;
                            break;
                        case 1:
                            orange2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[2, 1] = 1;
                            break;
                        case 2:
                            orange3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[2, 2] = 1;
                            break;
                        case 3:
                            orange4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[2, 3] = 1;
                            break;
                    }
                    break;
                case 3:
                    switch (level)
                    {
                        case 0:
                            yellow1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[3, 0] = 1;
                            break;
                        case 1:
                            yellow2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[3, 1] = 1;
                            break;
                        case 2:
                            yellow3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[3, 2] = 1;
                            break;
                        case 3:
                            yellow4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[3, 3] = 1;
                            break;
                    }
                    break;
                // Green, row 4: same pattern.
                case 4:
                    switch (level)
                    {
                        case 0:
                            green1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[4, 0] = 1;
                            break;
                        case 1:
                            green2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[4, 1] = 1;
                            break;
                        case 2:
                            green3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[4, 2] = 1;
                            break;
                        case 3:
                            green4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[4, 3] = 1;
                            break;
                    }
                    break;
                case 5:
                    switch (level)
                    {
                        case 0:
                            sky1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[5, 0] = 1;
                            break;
                        case 1:
                            sky2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[5, 1] = 1;
                            break;
                        case 2:
                            sky3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[5, 2] = 1;
                            break;
                        case 3:
                            sky4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[5, 3] = 1;
                            break;
                    }
                    break;
                // Blue, row 6: same pattern.
                case 6:
                    switch (level)
                    {
                        case 0:
                            blue1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[6, 0] = 1;
                            break;
                        case 1:
                            blue2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[6, 1] = 1;
                            break;
                        case 2:
                            blue3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[6, 2] = 1;
                            break;
                        case 3:
                            blue4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[6, 3] = 1;
                            break;
                    }
                    break;
                // Purple, row 7, is the last case. A color outside 1 to 7 or a level outside 0 to
                // 3 falls through both switches with no effect.
                case 7:
                    switch (level)
                    {
                        case 0:
                            purple1_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[7, 0] = 1;
                            break;
                        case 1:
                            purple2_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[7, 1] = 1;
                            break;
                        case 2:
                            purple3_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[7, 2] = 1;
                            break;
                        case 3:
                            purple4_glow.BeginAnimation(OpacityProperty, m_Selection);
                            m_iGlowFlagOf29ColorSwatch[7, 3] = 1;
                            break;
                    }
                    break;
            }
        }
    }
}
