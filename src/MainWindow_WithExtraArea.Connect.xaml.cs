namespace KLM
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// MainWindow_WithExtraArea
    /// </summary>
    public partial class MainWindow_WithExtraArea : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        internal MainWindow_WithExtraArea Window;
        internal System.Windows.VisualStateGroup CloseStatusGroup;
        internal System.Windows.VisualState Enter;
        internal System.Windows.VisualState Leave;
        internal System.Windows.VisualStateGroup KeyboardLockStateGroup;
        internal System.Windows.VisualState EnterState;
        internal System.Windows.VisualState LeaveState;
        internal System.Windows.VisualStateGroup LeftballStateGroup;
        internal System.Windows.VisualState EnterState1;
        internal System.Windows.VisualState LeaveState1;
        internal System.Windows.VisualStateGroup RightballStateGroup;
        internal System.Windows.VisualState EnterState2;
        internal System.Windows.VisualState LeaveState2;
        internal System.Windows.VisualStateGroup MiddleballStateGroup;
        internal System.Windows.VisualState EnterState3;
        internal System.Windows.VisualState LeaveState3;
        internal System.Windows.VisualStateGroup StdStateGroup;
        internal System.Windows.VisualState EnterState4;
        internal System.Windows.VisualState LeaveState4;
        internal System.Windows.VisualStateGroup IdleStateGroup;
        internal System.Windows.VisualState EnterState5;
        internal System.Windows.VisualState LeaveState5;
        internal System.Windows.VisualStateGroup StdOption_Normal;
        internal System.Windows.VisualState EnterState6;
        internal System.Windows.VisualState LeaveState6;
        internal System.Windows.VisualStateGroup StdOptionGaming;
        internal System.Windows.VisualState EnterState8;
        internal System.Windows.VisualState LeaveState8;
        internal System.Windows.VisualStateGroup StdOptionAudio;
        internal System.Windows.VisualState EnterState8_1;
        internal System.Windows.VisualState LeaveState8_1;
        internal System.Windows.VisualStateGroup StdOption_Breathing;
        internal System.Windows.VisualState EnterState9;
        internal System.Windows.VisualState LeaveState9;
        internal System.Windows.VisualStateGroup StdOption_Wave;
        internal System.Windows.VisualState EnterState10;
        internal System.Windows.VisualState LeaveState10;
        internal System.Windows.VisualStateGroup StdOption_Dual;
        internal System.Windows.VisualState EnterState11;
        internal System.Windows.VisualState LeaveState11;
        internal System.Windows.VisualStateGroup IdleOption_Off;
        internal System.Windows.VisualState EnterState12;
        internal System.Windows.VisualState LeaveState12;
        internal System.Windows.VisualStateGroup IdleOption_Breathing;
        internal System.Windows.VisualState EnterState13;
        internal System.Windows.VisualState LeaveState13;
        internal System.Windows.VisualStateGroup IdleOption_Wave;
        internal System.Windows.VisualState EnterState14;
        internal System.Windows.VisualState LeaveState14;
        internal System.Windows.VisualStateGroup Led_left;
        internal System.Windows.VisualState led_enter;
        internal System.Windows.VisualState led_leave;
        internal System.Windows.VisualStateGroup Led_middle;
        internal System.Windows.VisualState led_enter1;
        internal System.Windows.VisualState led_leave1;
        internal System.Windows.VisualStateGroup Led_right;
        internal System.Windows.VisualState led_enter2;
        internal System.Windows.VisualState led_leave2;
        internal System.Windows.VisualStateGroup Led_touchpad;
        internal System.Windows.VisualState led_enter3;
        internal System.Windows.VisualState led_leave3;
        internal System.Windows.VisualStateGroup Led_lightbar;
        internal System.Windows.VisualState led_enter4;
        internal System.Windows.VisualState led_leave4;
        internal System.Windows.VisualStateGroup KeyboardUnockStateGroup;
        internal System.Windows.VisualState EnterState7;
        internal System.Windows.VisualState LeaveState7;
        internal System.Windows.VisualStateGroup Std_normal_selected_glow;
        internal System.Windows.VisualState selected;
        internal System.Windows.VisualState deselected;
        internal System.Windows.VisualStateGroup Std_dual_color_selected_glow;
        internal System.Windows.VisualState selected1;
        internal System.Windows.VisualState deselected1;
        internal System.Windows.VisualStateGroup Std_wave_selected_glow;
        internal System.Windows.VisualState selected2;
        internal System.Windows.VisualState deselected2;
        internal System.Windows.VisualStateGroup Std_breathing_selected_glow;
        internal System.Windows.VisualState selected3;
        internal System.Windows.VisualState deselected3;
        internal System.Windows.VisualStateGroup Std_gaming_selected_glow;
        internal System.Windows.VisualState selected4;
        internal System.Windows.VisualState deselected4;
        internal System.Windows.VisualStateGroup Idle_off;
        internal System.Windows.VisualState selected5;
        internal System.Windows.VisualState deselected5;
        internal System.Windows.VisualStateGroup Idel_wave;
        internal System.Windows.VisualState selected6;
        internal System.Windows.VisualState deselected6;
        internal System.Windows.VisualStateGroup Idle_breathing;
        internal System.Windows.VisualState selected7;
        internal System.Windows.VisualState deselected7;
        internal System.Windows.VisualStateGroup Single_color_glow;
        internal System.Windows.VisualState Enter1;
        internal System.Windows.VisualState Leave1;
        internal System.Windows.VisualStateGroup Color_outter_cycle_purple;
        internal System.Windows.VisualState enter3;
        internal System.Windows.VisualState leave;
        internal System.Windows.VisualState select;
        internal System.Windows.VisualState deselect;
        internal System.Windows.VisualStateGroup Color_outter_middle_purple;
        internal System.Windows.VisualState enter4;
        internal System.Windows.VisualState leave1;
        internal System.Windows.VisualState select1;
        internal System.Windows.VisualState deselect1;
        internal System.Windows.VisualStateGroup Color_inner_middle_purple;
        internal System.Windows.VisualState enter5;
        internal System.Windows.VisualState leave2;
        internal System.Windows.VisualState select2;
        internal System.Windows.VisualState deselect2;
        internal System.Windows.VisualStateGroup Color_inner_cycle_purple;
        internal System.Windows.VisualState enter6;
        internal System.Windows.VisualState leave3;
        internal System.Windows.VisualState select3;
        internal System.Windows.VisualState deselect3;
        internal System.Windows.VisualStateGroup Color_inner_middle_red;
        internal System.Windows.VisualState enter7;
        internal System.Windows.VisualState leave9;
        internal System.Windows.VisualStateGroup Color_inner_middle_orange;
        internal System.Windows.VisualState enter8;
        internal System.Windows.VisualState leave4;
        internal System.Windows.VisualStateGroup Color_inner_middle_yellow;
        internal System.Windows.VisualState enter9;
        internal System.Windows.VisualState leave5;
        internal System.Windows.VisualStateGroup Color_inner_middle_green;
        internal System.Windows.VisualState enter10;
        internal System.Windows.VisualState leave6;
        internal System.Windows.VisualStateGroup Color_inner_middle_sky;
        internal System.Windows.VisualState enter11;
        internal System.Windows.VisualState leave7;
        internal System.Windows.VisualStateGroup Color_inner_middle_blue;
        internal System.Windows.VisualState enter12;
        internal System.Windows.VisualState leave8;
        internal System.Windows.VisualStateGroup Color_inner_cycle_red;
        internal System.Windows.VisualState enter13;
        internal System.Windows.VisualState leave10;
        internal System.Windows.VisualStateGroup Color_inner_cycle_orange;
        internal System.Windows.VisualState enter14;
        internal System.Windows.VisualState leave11;
        internal System.Windows.VisualStateGroup Color_inner_cycle_yellow;
        internal System.Windows.VisualState enter15;
        internal System.Windows.VisualState leave12;
        internal System.Windows.VisualStateGroup Color_inner_cycle_green;
        internal System.Windows.VisualState enter16;
        internal System.Windows.VisualState leave13;
        internal System.Windows.VisualStateGroup Color_inner_cycle_sky;
        internal System.Windows.VisualState enter17;
        internal System.Windows.VisualState leave14;
        internal System.Windows.VisualStateGroup Color_inner_cycle_blue;
        internal System.Windows.VisualState enter18;
        internal System.Windows.VisualState leave15;
        internal System.Windows.VisualStateGroup Color_outter_middle_red;
        internal System.Windows.VisualState enter19;
        internal System.Windows.VisualState leave16;
        internal System.Windows.VisualStateGroup Color_outter_middle_orange;
        internal System.Windows.VisualState enter20;
        internal System.Windows.VisualState leave17;
        internal System.Windows.VisualStateGroup Color_outter_middle_yellow;
        internal System.Windows.VisualState enter21;
        internal System.Windows.VisualState leave18;
        internal System.Windows.VisualStateGroup Color_outter_middle_green;
        internal System.Windows.VisualState enter22;
        internal System.Windows.VisualState leave19;
        internal System.Windows.VisualStateGroup Color_outter_middle_sky;
        internal System.Windows.VisualState enter23;
        internal System.Windows.VisualState leave20;
        internal System.Windows.VisualStateGroup Color_outter_middle_blue;
        internal System.Windows.VisualState enter24;
        internal System.Windows.VisualState leave21;
        internal System.Windows.VisualStateGroup Color_outter_cycle_sky;
        internal System.Windows.VisualState enter25;
        internal System.Windows.VisualState leave22;
        internal System.Windows.VisualStateGroup Color_outter_cycle_green;
        internal System.Windows.VisualState enter26;
        internal System.Windows.VisualState leave23;
        internal System.Windows.VisualStateGroup Color_outter_cycle_yellow;
        internal System.Windows.VisualState enter27;
        internal System.Windows.VisualState leave24;
        internal System.Windows.VisualStateGroup Color_outter_cycle_orange;
        internal System.Windows.VisualState enter28;
        internal System.Windows.VisualState leave25;
        internal System.Windows.VisualStateGroup Color_outter_cycle_red;
        internal System.Windows.VisualState enter29;
        internal System.Windows.VisualState leave26;
        internal System.Windows.VisualStateGroup Color_outter_cycle_blue;
        internal System.Windows.VisualState enter30;
        internal System.Windows.VisualState leave27;
        internal System.Windows.Controls.Canvas led_manager_all_ui;
        internal System.Windows.Controls.Canvas option_buttons_idle;
        internal System.Windows.Controls.Canvas 圖層_11;
        internal System.Windows.Shapes.Path idle_off;
        internal System.Windows.Shapes.Path idle_breathing;
        internal System.Windows.Shapes.Path idle_wave;
        internal System.Windows.Shapes.Path idle_off_glow;
        internal System.Windows.Shapes.Path idle_breathing_glow;
        internal System.Windows.Shapes.Path idle_wave_glow;
        internal System.Windows.Controls.Canvas TextBlock5;
        internal System.Windows.Controls.TextBlock tblk_off_idle;
        internal System.Windows.Controls.TextBlock tblk_breathing_idle;
        internal System.Windows.Controls.TextBlock tblk_wave_idle;
        internal System.Windows.Shapes.Path idle_off_sensor;
        internal System.Windows.Shapes.Path idle_breathing_sensor;
        internal System.Windows.Shapes.Path idle_wave_sensor;
        internal System.Windows.Controls.Canvas option_buttons_std;
        internal System.Windows.Controls.Canvas 圖層_12;
        internal System.Windows.Shapes.Path normal;
        internal System.Windows.Shapes.Path gaming;
        internal System.Windows.Shapes.Path audio;
        internal System.Windows.Shapes.Path breathing;
        internal System.Windows.Shapes.Path wave;
        internal System.Windows.Shapes.Path dual_color;
        internal System.Windows.Shapes.Path normal_glow;
        internal System.Windows.Shapes.Path gaming_glow;
        internal System.Windows.Shapes.Path audio_glow;
        internal System.Windows.Shapes.Path breathing_glow;
        internal System.Windows.Shapes.Path wave_glow;
        internal System.Windows.Shapes.Path dual_color_glow;
        internal System.Windows.Controls.Canvas TextBlock6;
        internal System.Windows.Shapes.Path normal1;
        internal System.Windows.Controls.TextBlock tblk_normal;
        internal System.Windows.Shapes.Path gaming1;
        internal System.Windows.Controls.TextBlock tblk_gaming;
        internal System.Windows.Shapes.Path audio1;
        internal System.Windows.Controls.TextBlock tblk_audio;
        internal System.Windows.Shapes.Path breathing1;
        internal System.Windows.Controls.TextBlock tblk_breathing;
        internal System.Windows.Shapes.Path wave1;
        internal System.Windows.Controls.TextBlock tblk_wave;
        internal System.Windows.Shapes.Path dual_color1;
        internal System.Windows.Controls.TextBlock tblk_dual_color;
        internal System.Windows.Shapes.Path normal_sensor;
        internal System.Windows.Shapes.Path gaming_sensor;
        internal System.Windows.Shapes.Path audio_sensor;
        internal System.Windows.Shapes.Path breathing_sensor;
        internal System.Windows.Shapes.Path wave_sensor;
        internal System.Windows.Shapes.Path dual_color_sensor;
        internal System.Windows.Controls.Canvas bg;
        internal System.Windows.Controls.Canvas 圖層_1;
        internal System.Windows.Controls.Canvas Main_Body;
        internal System.Windows.Controls.Canvas mode;
        internal System.Windows.Shapes.Path std_mode_bg;
        internal System.Windows.Shapes.Path idle_mode_bg;
        internal System.Windows.Shapes.Path std_mode_bg_Copy;
        internal System.Windows.Shapes.Path idle_mode_bg_Copy;
        internal System.Windows.Shapes.Path std_mode_bg_glow;
        internal System.Windows.Shapes.Path idle_mode_bg_glow;
        internal System.Windows.Shapes.Path std_mode_frame;
        internal System.Windows.Shapes.Path idle_mode_frame;
        internal System.Windows.Controls.TextBlock tblk_standard;
        internal System.Windows.Controls.Canvas TextBlock_Standard;
        internal System.Windows.Controls.Canvas TextBlock2;
        internal System.Windows.Controls.Canvas TextBlock3;
        internal System.Windows.Controls.Canvas TextBlock4;
        internal System.Windows.Controls.TextBlock tblk_idle;
        internal System.Windows.Controls.Canvas TextBlock_Idle;
        internal System.Windows.Shapes.Path std_mode_sensor;
        internal System.Windows.Shapes.Path idle_mode_sensor;
        internal System.Windows.Controls.Grid grid_newKeyboard;
        internal System.Windows.Controls.Canvas keyboard;
        internal System.Windows.Shapes.Rectangle color_area;
        internal System.Windows.Media.GradientStop left_color;
        internal System.Windows.Media.GradientStop left_middle_color;
        internal System.Windows.Media.GradientStop middle_left_color;
        internal System.Windows.Media.GradientStop middle_right_color;
        internal System.Windows.Media.GradientStop right_middle_color;
        internal System.Windows.Media.GradientStop right_color;
        internal System.Windows.Shapes.Path kb_right_color;
        internal System.Windows.Shapes.Path kb_middle_color;
        internal System.Windows.Shapes.Path kb_left_color;
        internal System.Windows.Controls.Canvas kb_left_outer_frame_blur;
        internal System.Windows.Shapes.Path kb_left_outer_frame_solid;
        internal System.Windows.Controls.Canvas kb_middle_btm_outer_frame_blur;
        internal System.Windows.Shapes.Path kb_middle_btm_outer_frame_solid;
        internal System.Windows.Controls.Canvas kb_middle_top_outer_frame_blur;
        internal System.Windows.Shapes.Path kb_middle_top_outer_frame_solid;
        internal System.Windows.Controls.Canvas kb_right_outer_frame_blur;
        internal System.Windows.Shapes.Path kb_right_outer_frame_solid;
        internal System.Windows.Shapes.Path kb_black_bg;
        internal System.Windows.Controls.Canvas kb_buttons;
        internal System.Windows.Controls.Canvas kb_right_frame_blur;
        internal System.Windows.Shapes.Path kb_right_frame_white;
        internal System.Windows.Controls.Canvas kb_middle_frame_blur;
        internal System.Windows.Shapes.Path kb_middle_frame_white;
        internal System.Windows.Controls.Canvas kb_left_frame_blur;
        internal System.Windows.Shapes.Path kb_left_frame_white;
        internal System.Windows.Shapes.Path kb_all_blur;
        internal System.Windows.Shapes.Path kb_all_frame;
        internal System.Windows.Shapes.Path kb_left_frame_sensor;
        internal System.Windows.Shapes.Path kb_middle_frame_sensor;
        internal System.Windows.Shapes.Path kb_right_frame_sensor;
        internal System.Windows.Controls.Viewbox led_on_off_left;
        internal System.Windows.Controls.Canvas led_on_off_bg_left;
        internal System.Windows.Controls.Canvas 圖層_5;
        internal System.Windows.Shapes.Path enter;
        internal System.Windows.Controls.Canvas led_on_off_switch_left;
        internal System.Windows.Controls.Canvas 圖層_8;
        internal System.Windows.Shapes.Path left_switch;
        internal System.Windows.Shapes.Path left_switch_on;
        internal System.Windows.Controls.Viewbox led_on_off_middle;
        internal System.Windows.Controls.Canvas led_on_off_bg_middle;
        internal System.Windows.Controls.Canvas 圖層_6;
        internal System.Windows.Shapes.Path enter1;
        internal System.Windows.Controls.Canvas led_on_off_switch_middle;
        internal System.Windows.Controls.Canvas 圖層_7;
        internal System.Windows.Shapes.Path middle_switch;
        internal System.Windows.Shapes.Path middle_switch_on;
        internal System.Windows.Controls.Viewbox led_on_off_right;
        internal System.Windows.Controls.Canvas led_on_off_bg_right;
        internal System.Windows.Controls.Canvas 圖層_9;
        internal System.Windows.Shapes.Path enter2;
        internal System.Windows.Controls.Canvas led_on_off_switch_right;
        internal System.Windows.Controls.Canvas 圖層_10;
        internal System.Windows.Shapes.Path right_switch;
        internal System.Windows.Shapes.Path right_switch_on;
        internal System.Windows.Controls.Viewbox logo;
        internal System.Windows.Shapes.Rectangle logo_colorArea;
        internal System.Windows.Controls.Viewbox touchpad;
        internal System.Windows.Shapes.Rectangle touchpad_colorArea;
        internal System.Windows.Controls.Image touchpad_bg;
        internal System.Windows.Controls.Image touchpad_selected;
        internal System.Windows.Controls.Viewbox led_on_off_touchpad;
        internal System.Windows.Controls.Canvas led_on_off_bg_touchpad;
        internal System.Windows.Controls.Canvas 圖層_2;
        internal System.Windows.Shapes.Path enter_touchpad;
        internal System.Windows.Controls.Canvas led_on_off_switch_touchpad;
        internal System.Windows.Controls.Canvas 圖層_3;
        internal System.Windows.Shapes.Path touchpad_switch;
        internal System.Windows.Shapes.Path touchpad_switch_on;
        internal System.Windows.Controls.Viewbox lightbar;
        internal System.Windows.Shapes.Rectangle lightbar_colorArea;
        internal System.Windows.Controls.Image lightbar_bg;
        internal System.Windows.Controls.Image lightbar_selected;
        internal System.Windows.Controls.Viewbox led_on_off_lightbar;
        internal System.Windows.Controls.Canvas led_on_off_bg_lightbar;
        internal System.Windows.Controls.Canvas 圖層_4;
        internal System.Windows.Shapes.Path enter_lightbar;
        internal System.Windows.Controls.Canvas led_on_off_switch_lightbar;
        internal System.Windows.Controls.Canvas 圖層_13;
        internal System.Windows.Shapes.Path lightbar_switch;
        internal System.Windows.Shapes.Path lightbar_switch_on;
        internal System.Windows.Controls.Canvas color_ball_right;
        internal System.Windows.Shapes.Ellipse ellipse1_Copy;
        internal System.Windows.Shapes.Path colorball_right_1;
        internal System.Windows.Shapes.Ellipse colorball_right_sensor;
        internal System.Windows.Controls.Canvas color_ball_middle_dual;
        internal System.Windows.Shapes.Path colorball_middle_1;
        internal System.Windows.Media.GradientStop dual_colorball_gradient_left_left;
        internal System.Windows.Media.GradientStop dual_colorball_gradient_left_right;
        internal System.Windows.Media.GradientStop dual_colorball_gradient_left_middle_left;
        internal System.Windows.Media.GradientStop dual_colorball_gradient_left_middle_right;
        internal System.Windows.Shapes.Path colorball_middle_2;
        internal System.Windows.Media.GradientStop dual_colorball_right_right;
        internal System.Windows.Shapes.Ellipse colorball_middle_left_sensor;
        internal System.Windows.Shapes.Ellipse colorball_middle_right_sensor;
        internal System.Windows.Controls.Canvas color_ball_middle;
        internal System.Windows.Shapes.Ellipse ellipse1_Copy1;
        internal System.Windows.Shapes.Path colorball_middle;
        internal System.Windows.Shapes.Ellipse colorball_middle_sensor;
        internal System.Windows.Controls.Canvas color_ball_left;
        internal System.Windows.Shapes.Ellipse ellipse1;
        internal System.Windows.Shapes.Path colorball_left_1;
        internal System.Windows.Shapes.Ellipse colorball_left_sensor;
        internal System.Windows.Controls.Grid grid_color_board;
        internal System.Windows.Controls.Viewbox bk_white;
        internal System.Windows.Controls.Viewbox color_board;
        internal System.Windows.Controls.Canvas outter_cycle_frame1;
        internal System.Windows.Controls.Canvas outter_middle_cycle_frame1;
        internal System.Windows.Controls.Canvas inner_middle_cycle_frame1;
        internal System.Windows.Controls.Canvas inner_cycle_frame1;
        internal System.Windows.Controls.Canvas outter_cycle_color1;
        internal System.Windows.Shapes.Path red4;
        internal System.Windows.Shapes.Path orange4;
        internal System.Windows.Shapes.Path yellow4;
        internal System.Windows.Shapes.Path green4;
        internal System.Windows.Shapes.Path sky4;
        internal System.Windows.Shapes.Path blue4;
        internal System.Windows.Shapes.Path purple4;
        internal System.Windows.Controls.Canvas outter_cycle_color1_glow;
        internal System.Windows.Shapes.Path red4_glow;
        internal System.Windows.Shapes.Path orange4_glow;
        internal System.Windows.Shapes.Path yellow4_glow;
        internal System.Windows.Shapes.Path green4_glow;
        internal System.Windows.Shapes.Path sky4_glow;
        internal System.Windows.Shapes.Path blue4_glow;
        internal System.Windows.Shapes.Path purple4_glow;
        internal System.Windows.Controls.Canvas outter_middle_cycle_color1;
        internal System.Windows.Shapes.Path red3;
        internal System.Windows.Shapes.Path orange3;
        internal System.Windows.Shapes.Path yellow3;
        internal System.Windows.Shapes.Path green3;
        internal System.Windows.Shapes.Path sky3;
        internal System.Windows.Shapes.Path blue3;
        internal System.Windows.Shapes.Path purple3;
        internal System.Windows.Controls.Canvas outter_middle_cycle_color1_glow;
        internal System.Windows.Shapes.Path red3_glow;
        internal System.Windows.Shapes.Path orange3_glow;
        internal System.Windows.Shapes.Path yellow3_glow;
        internal System.Windows.Shapes.Path green3_glow;
        internal System.Windows.Shapes.Path sky3_glow;
        internal System.Windows.Shapes.Path blue3_glow;
        internal System.Windows.Shapes.Path purple3_glow;
        internal System.Windows.Controls.Canvas inner_middle_cycle_color1;
        internal System.Windows.Shapes.Path red2;
        internal System.Windows.Shapes.Path orange2;
        internal System.Windows.Shapes.Path yellow2;
        internal System.Windows.Shapes.Path green2;
        internal System.Windows.Shapes.Path sky2;
        internal System.Windows.Shapes.Path blue2;
        internal System.Windows.Shapes.Path purple2;
        internal System.Windows.Controls.Canvas inner_middle_cycle_color1_glow;
        internal System.Windows.Shapes.Path red2_glow;
        internal System.Windows.Shapes.Path orange2_glow;
        internal System.Windows.Shapes.Path yellow2_glow;
        internal System.Windows.Shapes.Path green2_glow;
        internal System.Windows.Shapes.Path sky2_glow;
        internal System.Windows.Shapes.Path blue2_glow;
        internal System.Windows.Shapes.Path purple2_glow;
        internal System.Windows.Controls.Canvas inner_cycle_color1;
        internal System.Windows.Shapes.Path red1;
        internal System.Windows.Shapes.Path orange1;
        internal System.Windows.Shapes.Path yellow1;
        internal System.Windows.Shapes.Path green1;
        internal System.Windows.Shapes.Path sky1;
        internal System.Windows.Shapes.Path blue1;
        internal System.Windows.Shapes.Path purple1;
        internal System.Windows.Controls.Canvas inner_cycle_color1_glow;
        internal System.Windows.Shapes.Path red1_glow;
        internal System.Windows.Shapes.Path orange1_glow;
        internal System.Windows.Shapes.Path yellow1_glow;
        internal System.Windows.Shapes.Path green1_glow;
        internal System.Windows.Shapes.Path sky1_glow;
        internal System.Windows.Shapes.Path blue1_glow;
        internal System.Windows.Shapes.Path purple1_glow;
        internal System.Windows.Controls.Canvas outter_cycle_sensor;
        internal System.Windows.Controls.Canvas red5;
        internal System.Windows.Shapes.Path red_5;
        internal System.Windows.Controls.Canvas orange5;
        internal System.Windows.Shapes.Path orange_5;
        internal System.Windows.Controls.Canvas yellow5;
        internal System.Windows.Shapes.Path yellow_5;
        internal System.Windows.Controls.Canvas green5;
        internal System.Windows.Shapes.Path green_5;
        internal System.Windows.Controls.Canvas sky5;
        internal System.Windows.Shapes.Path sky_5;
        internal System.Windows.Controls.Canvas blue5;
        internal System.Windows.Shapes.Path blue_5;
        internal System.Windows.Controls.Canvas purple5;
        internal System.Windows.Shapes.Path purple_5;
        internal System.Windows.Controls.Canvas outter_middle_cycle_sensor;
        internal System.Windows.Controls.Canvas red6;
        internal System.Windows.Shapes.Path red_6;
        internal System.Windows.Controls.Canvas orange6;
        internal System.Windows.Shapes.Path orange_6;
        internal System.Windows.Controls.Canvas yellow6;
        internal System.Windows.Shapes.Path yellow_6;
        internal System.Windows.Controls.Canvas green6;
        internal System.Windows.Shapes.Path green_6;
        internal System.Windows.Controls.Canvas sky6;
        internal System.Windows.Shapes.Path sky_6;
        internal System.Windows.Controls.Canvas blue6;
        internal System.Windows.Shapes.Path blue_6;
        internal System.Windows.Controls.Canvas purple6;
        internal System.Windows.Shapes.Path purple_6;
        internal System.Windows.Controls.Canvas inner_middle_cycle_sensor;
        internal System.Windows.Controls.Canvas red7;
        internal System.Windows.Shapes.Path red_7;
        internal System.Windows.Controls.Canvas orange7;
        internal System.Windows.Shapes.Path orange_7;
        internal System.Windows.Controls.Canvas yellow7;
        internal System.Windows.Shapes.Path yellow_7;
        internal System.Windows.Controls.Canvas green7;
        internal System.Windows.Shapes.Path green_7;
        internal System.Windows.Controls.Canvas sky7;
        internal System.Windows.Shapes.Path sky_7;
        internal System.Windows.Controls.Canvas blue7;
        internal System.Windows.Shapes.Path blue_7;
        internal System.Windows.Controls.Canvas purple7;
        internal System.Windows.Shapes.Path purple_7;
        internal System.Windows.Controls.Canvas inner_cycle_sensor;
        internal System.Windows.Controls.Canvas red8;
        internal System.Windows.Shapes.Path red_8;
        internal System.Windows.Controls.Canvas orange8;
        internal System.Windows.Shapes.Path orange_8;
        internal System.Windows.Controls.Canvas yellow8;
        internal System.Windows.Shapes.Path yellow_8;
        internal System.Windows.Controls.Canvas green8;
        internal System.Windows.Shapes.Path green_8;
        internal System.Windows.Controls.Canvas sky8;
        internal System.Windows.Shapes.Path sky_8;
        internal System.Windows.Controls.Canvas blue8;
        internal System.Windows.Shapes.Path blue_8;
        internal System.Windows.Controls.Canvas purple8;
        internal System.Windows.Shapes.Path purple_8;
        internal System.Windows.Controls.Canvas white;
        internal System.Windows.Shapes.Path center_ball1;
        internal System.Windows.Controls.Canvas color_swatch_shadow;
        internal System.Windows.Controls.Viewbox color_swatch_single;
        internal System.Windows.Controls.Canvas white_Copy;
        internal System.Windows.Shapes.Path center_ball2;
        internal _ColorSwatchControl _8ColorSwatchControl_;
        internal System.Windows.Shapes.Path red;
        internal System.Windows.Shapes.Path orange;
        internal System.Windows.Shapes.Path yellow;
        internal System.Windows.Shapes.Path green;
        internal System.Windows.Shapes.Path sky;
        internal System.Windows.Shapes.Path blue;
        internal System.Windows.Shapes.Path purple;
        internal System.Windows.Shapes.Path red_glow;
        internal System.Windows.Shapes.Path orange_glow;
        internal System.Windows.Shapes.Path yellow_glow;
        internal System.Windows.Shapes.Path green_glow;
        internal System.Windows.Shapes.Path sky_glow;
        internal System.Windows.Shapes.Path blue_glow;
        internal System.Windows.Shapes.Path purple_glow;
        internal System.Windows.Shapes.Path red_shadow;
        internal System.Windows.Shapes.Path orange_shadow;
        internal System.Windows.Shapes.Path yellow_shadow;
        internal System.Windows.Shapes.Path green_shadow;
        internal System.Windows.Shapes.Path sky_shadow;
        internal System.Windows.Shapes.Path blue_shadow;
        internal System.Windows.Shapes.Path purple_shadow;
        internal System.Windows.Controls.Canvas close_btn;
        internal System.Windows.Controls.Canvas 圖層_14;
        internal System.Windows.Shapes.Ellipse ellipse;
        internal System.Windows.Controls.Canvas keyboard_lock;
        internal System.Windows.Controls.Canvas 圖層_15;
        internal System.Windows.Shapes.Ellipse ellipse_Copy1;
        internal System.Windows.Shapes.Ellipse ellipse3;
        internal System.Windows.Controls.Canvas keyboard_unlock;
        internal System.Windows.Controls.Canvas 圖層_16;
        internal System.Windows.Shapes.Ellipse ellipse_Copy;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/KLM;component/src/mainwindow_withextraarea.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int b = connectionId;
            switch (b)
            {
                case 1:
                    this.Window = ((MainWindow_WithExtraArea)(target));
                    
                    #line 8 "..\..\MainWindow_WithExtraArea.xaml"
                    this.Window.StateChanged += new System.EventHandler(this.Window_StateChanged);
                    
                    #line default
                    #line hidden
                    
                    #line 8 "..\..\MainWindow_WithExtraArea.xaml"
                    this.Window.Activated += new System.EventHandler(this.Window_Activated);
                    
                    #line default
                    #line hidden
                    
                    #line 8 "..\..\MainWindow_WithExtraArea.xaml"
                    this.Window.Deactivated += new System.EventHandler(this.Window_Deactivated);
                    
                    #line default
                    #line hidden
                    
                    #line 8 "..\..\MainWindow_WithExtraArea.xaml"
                    this.Window.KeyDown += new System.Windows.Input.KeyEventHandler(this.Window_KeyDown);
                    
                    #line default
                    #line hidden
                    
                    #line 8 "..\..\MainWindow_WithExtraArea.xaml"
                    this.Window.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
                    
                    #line default
                    #line hidden
                    return;
                case 2:
                    this.CloseStatusGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 3:
                    this.Enter = ((System.Windows.VisualState)(target));
                    return;
                case 4:
                    this.Leave = ((System.Windows.VisualState)(target));
                    return;
                case 5:
                    this.KeyboardLockStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 6:
                    this.EnterState = ((System.Windows.VisualState)(target));
                    return;
                case 7:
                    this.LeaveState = ((System.Windows.VisualState)(target));
                    return;
                case 8:
                    this.LeftballStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 9:
                    this.EnterState1 = ((System.Windows.VisualState)(target));
                    return;
                case 10:
                    this.LeaveState1 = ((System.Windows.VisualState)(target));
                    return;
                case 11:
                    this.RightballStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 12:
                    this.EnterState2 = ((System.Windows.VisualState)(target));
                    return;
                case 13:
                    this.LeaveState2 = ((System.Windows.VisualState)(target));
                    return;
                case 14:
                    this.MiddleballStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 15:
                    this.EnterState3 = ((System.Windows.VisualState)(target));
                    return;
                case 16:
                    this.LeaveState3 = ((System.Windows.VisualState)(target));
                    return;
                case 17:
                    this.StdStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 18:
                    this.EnterState4 = ((System.Windows.VisualState)(target));
                    return;
                case 19:
                    this.LeaveState4 = ((System.Windows.VisualState)(target));
                    return;
                case 20:
                    this.IdleStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 21:
                    this.EnterState5 = ((System.Windows.VisualState)(target));
                    return;
                case 22:
                    this.LeaveState5 = ((System.Windows.VisualState)(target));
                    return;
                case 23:
                    this.StdOption_Normal = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 24:
                    this.EnterState6 = ((System.Windows.VisualState)(target));
                    return;
                case 25:
                    this.LeaveState6 = ((System.Windows.VisualState)(target));
                    return;
                case 26:
                    this.StdOptionGaming = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 27:
                    this.EnterState8 = ((System.Windows.VisualState)(target));
                    return;
                case 28:
                    this.LeaveState8 = ((System.Windows.VisualState)(target));
                    return;
                case 29:
                    this.StdOptionAudio = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 30:
                    this.EnterState8_1 = ((System.Windows.VisualState)(target));
                    return;
                case 31:
                    this.LeaveState8_1 = ((System.Windows.VisualState)(target));
                    return;
                case 32:
                    this.StdOption_Breathing = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 33:
                    this.EnterState9 = ((System.Windows.VisualState)(target));
                    return;
                case 34:
                    this.LeaveState9 = ((System.Windows.VisualState)(target));
                    return;
                case 35:
                    this.StdOption_Wave = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 36:
                    this.EnterState10 = ((System.Windows.VisualState)(target));
                    return;
                case 37:
                    this.LeaveState10 = ((System.Windows.VisualState)(target));
                    return;
                case 38:
                    this.StdOption_Dual = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 39:
                    this.EnterState11 = ((System.Windows.VisualState)(target));
                    return;
                case 40:
                    this.LeaveState11 = ((System.Windows.VisualState)(target));
                    return;
                case 41:
                    this.IdleOption_Off = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 42:
                    this.EnterState12 = ((System.Windows.VisualState)(target));
                    return;
                case 43:
                    this.LeaveState12 = ((System.Windows.VisualState)(target));
                    return;
                case 44:
                    this.IdleOption_Breathing = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 45:
                    this.EnterState13 = ((System.Windows.VisualState)(target));
                    return;
                case 46:
                    this.LeaveState13 = ((System.Windows.VisualState)(target));
                    return;
                case 47:
                    this.IdleOption_Wave = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 48:
                    this.EnterState14 = ((System.Windows.VisualState)(target));
                    return;
                case 49:
                    this.LeaveState14 = ((System.Windows.VisualState)(target));
                    return;
                case 50:
                    this.Led_left = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 51:
                    this.led_enter = ((System.Windows.VisualState)(target));
                    return;
                case 52:
                    this.led_leave = ((System.Windows.VisualState)(target));
                    return;
                case 53:
                    this.Led_middle = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 54:
                    this.led_enter1 = ((System.Windows.VisualState)(target));
                    return;
                case 55:
                    this.led_leave1 = ((System.Windows.VisualState)(target));
                    return;
                case 56:
                    this.Led_right = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 57:
                    this.led_enter2 = ((System.Windows.VisualState)(target));
                    return;
                case 58:
                    this.led_leave2 = ((System.Windows.VisualState)(target));
                    return;
                case 59:
                    this.Led_touchpad = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 60:
                    this.led_enter3 = ((System.Windows.VisualState)(target));
                    return;
                case 61:
                    this.led_leave3 = ((System.Windows.VisualState)(target));
                    return;
                case 62:
                    this.Led_lightbar = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 63:
                    this.led_enter4 = ((System.Windows.VisualState)(target));
                    return;
                case 64:
                    this.led_leave4 = ((System.Windows.VisualState)(target));
                    return;
                case 65:
                    this.KeyboardUnockStateGroup = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 66:
                    this.EnterState7 = ((System.Windows.VisualState)(target));
                    return;
                case 67:
                    this.LeaveState7 = ((System.Windows.VisualState)(target));
                    return;
                case 68:
                    this.Std_normal_selected_glow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 69:
                    this.selected = ((System.Windows.VisualState)(target));
                    return;
                case 70:
                    this.deselected = ((System.Windows.VisualState)(target));
                    return;
                case 71:
                    this.Std_dual_color_selected_glow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 72:
                    this.selected1 = ((System.Windows.VisualState)(target));
                    return;
                case 73:
                    this.deselected1 = ((System.Windows.VisualState)(target));
                    return;
                case 74:
                    this.Std_wave_selected_glow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 75:
                    this.selected2 = ((System.Windows.VisualState)(target));
                    return;
                case 76:
                    this.deselected2 = ((System.Windows.VisualState)(target));
                    return;
                case 77:
                    this.Std_breathing_selected_glow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 78:
                    this.selected3 = ((System.Windows.VisualState)(target));
                    return;
                case 79:
                    this.deselected3 = ((System.Windows.VisualState)(target));
                    return;
                case 80:
                    this.Std_gaming_selected_glow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 81:
                    this.selected4 = ((System.Windows.VisualState)(target));
                    return;
                case 82:
                    this.deselected4 = ((System.Windows.VisualState)(target));
                    return;
                case 83:
                    this.Idle_off = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 84:
                    this.selected5 = ((System.Windows.VisualState)(target));
                    return;
                case 85:
                    this.deselected5 = ((System.Windows.VisualState)(target));
                    return;
                case 86:
                    this.Idel_wave = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 87:
                    this.selected6 = ((System.Windows.VisualState)(target));
                    return;
                case 88:
                    this.deselected6 = ((System.Windows.VisualState)(target));
                    return;
                case 89:
                    this.Idle_breathing = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 90:
                    this.selected7 = ((System.Windows.VisualState)(target));
                    return;
                case 91:
                    this.deselected7 = ((System.Windows.VisualState)(target));
                    return;
                case 92:
                    this.Single_color_glow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 93:
                    this.Enter1 = ((System.Windows.VisualState)(target));
                    return;
                case 94:
                    this.Leave1 = ((System.Windows.VisualState)(target));
                    return;
                case 95:
                    this.Color_outter_cycle_purple = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 96:
                    this.enter3 = ((System.Windows.VisualState)(target));
                    return;
                case 97:
                    this.leave = ((System.Windows.VisualState)(target));
                    return;
                case 98:
                    this.select = ((System.Windows.VisualState)(target));
                    return;
                case 99:
                    this.deselect = ((System.Windows.VisualState)(target));
                    return;
                case 100:
                    this.Color_outter_middle_purple = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 101:
                    this.enter4 = ((System.Windows.VisualState)(target));
                    return;
                case 102:
                    this.leave1 = ((System.Windows.VisualState)(target));
                    return;
                case 103:
                    this.select1 = ((System.Windows.VisualState)(target));
                    return;
                case 104:
                    this.deselect1 = ((System.Windows.VisualState)(target));
                    return;
                case 105:
                    this.Color_inner_middle_purple = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 106:
                    this.enter5 = ((System.Windows.VisualState)(target));
                    return;
                case 107:
                    this.leave2 = ((System.Windows.VisualState)(target));
                    return;
                case 108:
                    this.select2 = ((System.Windows.VisualState)(target));
                    return;
                case 109:
                    this.deselect2 = ((System.Windows.VisualState)(target));
                    return;
                case 110:
                    this.Color_inner_cycle_purple = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 111:
                    this.enter6 = ((System.Windows.VisualState)(target));
                    return;
                case 112:
                    this.leave3 = ((System.Windows.VisualState)(target));
                    return;
                case 113:
                    this.select3 = ((System.Windows.VisualState)(target));
                    return;
                case 114:
                    this.deselect3 = ((System.Windows.VisualState)(target));
                    return;
                case 115:
                    this.Color_inner_middle_red = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 116:
                    this.enter7 = ((System.Windows.VisualState)(target));
                    return;
                case 117:
                    this.leave9 = ((System.Windows.VisualState)(target));
                    return;
                case 118:
                    this.Color_inner_middle_orange = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 119:
                    this.enter8 = ((System.Windows.VisualState)(target));
                    return;
                case 120:
                    this.leave4 = ((System.Windows.VisualState)(target));
                    return;
                case 121:
                    this.Color_inner_middle_yellow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 122:
                    this.enter9 = ((System.Windows.VisualState)(target));
                    return;
                case 123:
                    this.leave5 = ((System.Windows.VisualState)(target));
                    return;
                case 124:
                    this.Color_inner_middle_green = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 125:
                    this.enter10 = ((System.Windows.VisualState)(target));
                    return;
                case 126:
                    this.leave6 = ((System.Windows.VisualState)(target));
                    return;
                case 127:
                    this.Color_inner_middle_sky = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 128:
                    this.enter11 = ((System.Windows.VisualState)(target));
                    return;
                case 129:
                    this.leave7 = ((System.Windows.VisualState)(target));
                    return;
                case 130:
                    this.Color_inner_middle_blue = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 131:
                    this.enter12 = ((System.Windows.VisualState)(target));
                    return;
                case 132:
                    this.leave8 = ((System.Windows.VisualState)(target));
                    return;
                case 133:
                    this.Color_inner_cycle_red = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 134:
                    this.enter13 = ((System.Windows.VisualState)(target));
                    return;
                case 135:
                    this.leave10 = ((System.Windows.VisualState)(target));
                    return;
                case 136:
                    this.Color_inner_cycle_orange = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 137:
                    this.enter14 = ((System.Windows.VisualState)(target));
                    return;
                case 138:
                    this.leave11 = ((System.Windows.VisualState)(target));
                    return;
                case 139:
                    this.Color_inner_cycle_yellow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 140:
                    this.enter15 = ((System.Windows.VisualState)(target));
                    return;
                case 141:
                    this.leave12 = ((System.Windows.VisualState)(target));
                    return;
                case 142:
                    this.Color_inner_cycle_green = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 143:
                    this.enter16 = ((System.Windows.VisualState)(target));
                    return;
                case 144:
                    this.leave13 = ((System.Windows.VisualState)(target));
                    return;
                case 145:
                    this.Color_inner_cycle_sky = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 146:
                    this.enter17 = ((System.Windows.VisualState)(target));
                    return;
                case 147:
                    this.leave14 = ((System.Windows.VisualState)(target));
                    return;
                case 148:
                    this.Color_inner_cycle_blue = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 149:
                    this.enter18 = ((System.Windows.VisualState)(target));
                    return;
                case 150:
                    this.leave15 = ((System.Windows.VisualState)(target));
                    return;
                case 151:
                    this.Color_outter_middle_red = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 152:
                    this.enter19 = ((System.Windows.VisualState)(target));
                    return;
                case 153:
                    this.leave16 = ((System.Windows.VisualState)(target));
                    return;
                case 154:
                    this.Color_outter_middle_orange = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 155:
                    this.enter20 = ((System.Windows.VisualState)(target));
                    return;
                case 156:
                    this.leave17 = ((System.Windows.VisualState)(target));
                    return;
                case 157:
                    this.Color_outter_middle_yellow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 158:
                    this.enter21 = ((System.Windows.VisualState)(target));
                    return;
                case 159:
                    this.leave18 = ((System.Windows.VisualState)(target));
                    return;
                case 160:
                    this.Color_outter_middle_green = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 161:
                    this.enter22 = ((System.Windows.VisualState)(target));
                    return;
                case 162:
                    this.leave19 = ((System.Windows.VisualState)(target));
                    return;
                case 163:
                    this.Color_outter_middle_sky = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 164:
                    this.enter23 = ((System.Windows.VisualState)(target));
                    return;
                case 165:
                    this.leave20 = ((System.Windows.VisualState)(target));
                    return;
                case 166:
                    this.Color_outter_middle_blue = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 167:
                    this.enter24 = ((System.Windows.VisualState)(target));
                    return;
                case 168:
                    this.leave21 = ((System.Windows.VisualState)(target));
                    return;
                case 169:
                    this.Color_outter_cycle_sky = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 170:
                    this.enter25 = ((System.Windows.VisualState)(target));
                    return;
                case 171:
                    this.leave22 = ((System.Windows.VisualState)(target));
                    return;
                case 172:
                    this.Color_outter_cycle_green = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 173:
                    this.enter26 = ((System.Windows.VisualState)(target));
                    return;
                case 174:
                    this.leave23 = ((System.Windows.VisualState)(target));
                    return;
                case 175:
                    this.Color_outter_cycle_yellow = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 176:
                    this.enter27 = ((System.Windows.VisualState)(target));
                    return;
                case 177:
                    this.leave24 = ((System.Windows.VisualState)(target));
                    return;
                case 178:
                    this.Color_outter_cycle_orange = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 179:
                    this.enter28 = ((System.Windows.VisualState)(target));
                    return;
                case 180:
                    this.leave25 = ((System.Windows.VisualState)(target));
                    return;
                case 181:
                    this.Color_outter_cycle_red = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 182:
                    this.enter29 = ((System.Windows.VisualState)(target));
                    return;
                case 183:
                    this.leave26 = ((System.Windows.VisualState)(target));
                    return;
                case 184:
                    this.Color_outter_cycle_blue = ((System.Windows.VisualStateGroup)(target));
                    return;
                case 185:
                    this.enter30 = ((System.Windows.VisualState)(target));
                    return;
                case 186:
                    this.leave27 = ((System.Windows.VisualState)(target));
                    return;
                case 187:
                    this.led_manager_all_ui = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 188:
                    this.option_buttons_idle = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 189:
                    this.圖層_11 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 190:
                    this.idle_off = ((System.Windows.Shapes.Path)(target));
                    
                    #line 216 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_off.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_off_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 191:
                    this.idle_breathing = ((System.Windows.Shapes.Path)(target));
                    
                    #line 218 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_breathing.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 192:
                    this.idle_wave = ((System.Windows.Shapes.Path)(target));
                    
                    #line 220 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_wave.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 193:
                    this.idle_off_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 228 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_off_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_off_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 194:
                    this.idle_breathing_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 230 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_breathing_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 195:
                    this.idle_wave_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 232 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_wave_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 196:
                    this.TextBlock5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 197:
                    this.tblk_off_idle = ((System.Windows.Controls.TextBlock)(target));
                    
                    #line 238 "..\..\MainWindow_WithExtraArea.xaml"
                    this.tblk_off_idle.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_off_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 198:
                    this.tblk_breathing_idle = ((System.Windows.Controls.TextBlock)(target));
                    
                    #line 240 "..\..\MainWindow_WithExtraArea.xaml"
                    this.tblk_breathing_idle.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 199:
                    this.tblk_wave_idle = ((System.Windows.Controls.TextBlock)(target));
                    
                    #line 242 "..\..\MainWindow_WithExtraArea.xaml"
                    this.tblk_wave_idle.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 200:
                    this.idle_off_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 248 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_off_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_off_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 201:
                    this.idle_breathing_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 250 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_breathing_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 202:
                    this.idle_wave_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 252 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_wave_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 203:
                    this.option_buttons_std = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 204:
                    this.圖層_12 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 205:
                    this.normal = ((System.Windows.Shapes.Path)(target));
                    
                    #line 265 "..\..\MainWindow_WithExtraArea.xaml"
                    this.normal.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.normal_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 206:
                    this.gaming = ((System.Windows.Shapes.Path)(target));
                    
                    #line 267 "..\..\MainWindow_WithExtraArea.xaml"
                    this.gaming.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.gaming_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 207:
                    this.audio = ((System.Windows.Shapes.Path)(target));
                    
                    #line 269 "..\..\MainWindow_WithExtraArea.xaml"
                    this.audio.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.audio_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 208:
                    this.breathing = ((System.Windows.Shapes.Path)(target));
                    
                    #line 271 "..\..\MainWindow_WithExtraArea.xaml"
                    this.breathing.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 209:
                    this.wave = ((System.Windows.Shapes.Path)(target));
                    
                    #line 273 "..\..\MainWindow_WithExtraArea.xaml"
                    this.wave.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 210:
                    this.dual_color = ((System.Windows.Shapes.Path)(target));
                    
                    #line 275 "..\..\MainWindow_WithExtraArea.xaml"
                    this.dual_color.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.dual_color_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 211:
                    this.normal_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 283 "..\..\MainWindow_WithExtraArea.xaml"
                    this.normal_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.normal_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 212:
                    this.gaming_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 285 "..\..\MainWindow_WithExtraArea.xaml"
                    this.gaming_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.gaming_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 213:
                    this.audio_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 287 "..\..\MainWindow_WithExtraArea.xaml"
                    this.audio_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.audio_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 214:
                    this.breathing_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 289 "..\..\MainWindow_WithExtraArea.xaml"
                    this.breathing_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 215:
                    this.wave_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 291 "..\..\MainWindow_WithExtraArea.xaml"
                    this.wave_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 216:
                    this.dual_color_glow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 293 "..\..\MainWindow_WithExtraArea.xaml"
                    this.dual_color_glow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.dual_color_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 217:
                    this.TextBlock6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 218:
                    this.normal1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 219:
                    this.tblk_normal = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 220:
                    this.gaming1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 221:
                    this.tblk_gaming = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 222:
                    this.audio1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 223:
                    this.tblk_audio = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 224:
                    this.breathing1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 225:
                    this.tblk_breathing = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 226:
                    this.wave1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 227:
                    this.tblk_wave = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 228:
                    this.dual_color1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 229:
                    this.tblk_dual_color = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 230:
                    this.normal_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 323 "..\..\MainWindow_WithExtraArea.xaml"
                    this.normal_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.normal_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 231:
                    this.gaming_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 325 "..\..\MainWindow_WithExtraArea.xaml"
                    this.gaming_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.gaming_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 232:
                    this.audio_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 327 "..\..\MainWindow_WithExtraArea.xaml"
                    this.audio_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.audio_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 233:
                    this.breathing_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 329 "..\..\MainWindow_WithExtraArea.xaml"
                    this.breathing_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.breathing_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 234:
                    this.wave_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 331 "..\..\MainWindow_WithExtraArea.xaml"
                    this.wave_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.wave_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 235:
                    this.dual_color_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 333 "..\..\MainWindow_WithExtraArea.xaml"
                    this.dual_color_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.dual_color_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 236:
                    this.bg = ((System.Windows.Controls.Canvas)(target));
                    
                    #line 342 "..\..\MainWindow_WithExtraArea.xaml"
                    this.bg.MouseDown += new System.Windows.Input.MouseButtonEventHandler(this.bg_MouseDown);
                    
                    #line default
                    #line hidden
                    return;
                case 237:
                    this.圖層_1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 238:
                    this.Main_Body = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 239:
                    this.mode = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 240:
                    this.std_mode_bg = ((System.Windows.Shapes.Path)(target));
                    return;
                case 241:
                    this.idle_mode_bg = ((System.Windows.Shapes.Path)(target));
                    return;
                case 242:
                    this.std_mode_bg_Copy = ((System.Windows.Shapes.Path)(target));
                    return;
                case 243:
                    this.idle_mode_bg_Copy = ((System.Windows.Shapes.Path)(target));
                    return;
                case 244:
                    this.std_mode_bg_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 245:
                    this.idle_mode_bg_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 246:
                    this.std_mode_frame = ((System.Windows.Shapes.Path)(target));
                    return;
                case 247:
                    this.idle_mode_frame = ((System.Windows.Shapes.Path)(target));
                    return;
                case 248:
                    this.tblk_standard = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 249:
                    this.TextBlock_Standard = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 250:
                    this.TextBlock2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 251:
                    this.TextBlock3 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 252:
                    this.TextBlock4 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 253:
                    this.tblk_idle = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 254:
                    this.TextBlock_Idle = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 255:
                    this.std_mode_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 417 "..\..\MainWindow_WithExtraArea.xaml"
                    this.std_mode_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.std_mode_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 256:
                    this.idle_mode_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 419 "..\..\MainWindow_WithExtraArea.xaml"
                    this.idle_mode_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.idle_mode_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 257:
                    this.grid_newKeyboard = ((System.Windows.Controls.Grid)(target));
                    return;
                case 258:
                    this.keyboard = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 259:
                    this.color_area = ((System.Windows.Shapes.Rectangle)(target));
                    return;
                case 260:
                    this.left_color = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 261:
                    this.left_middle_color = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 262:
                    this.middle_left_color = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 263:
                    this.middle_right_color = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 264:
                    this.right_middle_color = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 265:
                    this.right_color = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 266:
                    this.kb_right_color = ((System.Windows.Shapes.Path)(target));
                    return;
                case 267:
                    this.kb_middle_color = ((System.Windows.Shapes.Path)(target));
                    return;
                case 268:
                    this.kb_left_color = ((System.Windows.Shapes.Path)(target));
                    return;
                case 269:
                    this.kb_left_outer_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 270:
                    this.kb_left_outer_frame_solid = ((System.Windows.Shapes.Path)(target));
                    return;
                case 271:
                    this.kb_middle_btm_outer_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 272:
                    this.kb_middle_btm_outer_frame_solid = ((System.Windows.Shapes.Path)(target));
                    return;
                case 273:
                    this.kb_middle_top_outer_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 274:
                    this.kb_middle_top_outer_frame_solid = ((System.Windows.Shapes.Path)(target));
                    return;
                case 275:
                    this.kb_right_outer_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 276:
                    this.kb_right_outer_frame_solid = ((System.Windows.Shapes.Path)(target));
                    return;
                case 277:
                    this.kb_black_bg = ((System.Windows.Shapes.Path)(target));
                    return;
                case 278:
                    this.kb_buttons = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 279:
                    this.kb_right_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 280:
                    this.kb_right_frame_white = ((System.Windows.Shapes.Path)(target));
                    return;
                case 281:
                    this.kb_middle_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 282:
                    this.kb_middle_frame_white = ((System.Windows.Shapes.Path)(target));
                    return;
                case 283:
                    this.kb_left_frame_blur = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 284:
                    this.kb_left_frame_white = ((System.Windows.Shapes.Path)(target));
                    return;
                case 285:
                    this.kb_all_blur = ((System.Windows.Shapes.Path)(target));
                    return;
                case 286:
                    this.kb_all_frame = ((System.Windows.Shapes.Path)(target));
                    return;
                case 287:
                    this.kb_left_frame_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 533 "..\..\MainWindow_WithExtraArea.xaml"
                    this.kb_left_frame_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.kb_left_frame_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 288:
                    this.kb_middle_frame_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 535 "..\..\MainWindow_WithExtraArea.xaml"
                    this.kb_middle_frame_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.kb_middle_frame_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 289:
                    this.kb_right_frame_sensor = ((System.Windows.Shapes.Path)(target));
                    
                    #line 537 "..\..\MainWindow_WithExtraArea.xaml"
                    this.kb_right_frame_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.kb_right_frame_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 290:
                    this.led_on_off_left = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 549 "..\..\MainWindow_WithExtraArea.xaml"
                    this.led_on_off_left.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.led_on_off_left_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 291:
                    this.led_on_off_bg_left = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 292:
                    this.圖層_5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 293:
                    this.enter = ((System.Windows.Shapes.Path)(target));
                    return;
                case 294:
                    this.led_on_off_switch_left = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 295:
                    this.圖層_8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 296:
                    this.left_switch = ((System.Windows.Shapes.Path)(target));
                    return;
                case 297:
                    this.left_switch_on = ((System.Windows.Shapes.Path)(target));
                    return;
                case 298:
                    this.led_on_off_middle = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 612 "..\..\MainWindow_WithExtraArea.xaml"
                    this.led_on_off_middle.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.led_on_off_middle_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 299:
                    this.led_on_off_bg_middle = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 300:
                    this.圖層_6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 301:
                    this.enter1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 302:
                    this.led_on_off_switch_middle = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 303:
                    this.圖層_7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 304:
                    this.middle_switch = ((System.Windows.Shapes.Path)(target));
                    return;
                case 305:
                    this.middle_switch_on = ((System.Windows.Shapes.Path)(target));
                    return;
                case 306:
                    this.led_on_off_right = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 678 "..\..\MainWindow_WithExtraArea.xaml"
                    this.led_on_off_right.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.led_on_off_right_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 307:
                    this.led_on_off_bg_right = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 308:
                    this.圖層_9 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 309:
                    this.enter2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 310:
                    this.led_on_off_switch_right = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 311:
                    this.圖層_10 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 312:
                    this.right_switch = ((System.Windows.Shapes.Path)(target));
                    return;
                case 313:
                    this.right_switch_on = ((System.Windows.Shapes.Path)(target));
                    return;
                case 314:
                    this.logo = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 315:
                    this.logo_colorArea = ((System.Windows.Shapes.Rectangle)(target));
                    return;
                case 316:
                    this.touchpad = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 758 "..\..\MainWindow_WithExtraArea.xaml"
                    this.touchpad.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.touchpad_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 317:
                    this.touchpad_colorArea = ((System.Windows.Shapes.Rectangle)(target));
                    return;
                case 318:
                    this.touchpad_bg = ((System.Windows.Controls.Image)(target));
                    return;
                case 319:
                    this.touchpad_selected = ((System.Windows.Controls.Image)(target));
                    return;
                case 320:
                    this.led_on_off_touchpad = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 777 "..\..\MainWindow_WithExtraArea.xaml"
                    this.led_on_off_touchpad.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.led_on_off_touchpad_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 321:
                    this.led_on_off_bg_touchpad = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 322:
                    this.圖層_2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 323:
                    this.enter_touchpad = ((System.Windows.Shapes.Path)(target));
                    return;
                case 324:
                    this.led_on_off_switch_touchpad = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 325:
                    this.圖層_3 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 326:
                    this.touchpad_switch = ((System.Windows.Shapes.Path)(target));
                    return;
                case 327:
                    this.touchpad_switch_on = ((System.Windows.Shapes.Path)(target));
                    return;
                case 328:
                    this.lightbar = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 834 "..\..\MainWindow_WithExtraArea.xaml"
                    this.lightbar.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.lightbar_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 329:
                    this.lightbar_colorArea = ((System.Windows.Shapes.Rectangle)(target));
                    return;
                case 330:
                    this.lightbar_bg = ((System.Windows.Controls.Image)(target));
                    return;
                case 331:
                    this.lightbar_selected = ((System.Windows.Controls.Image)(target));
                    return;
                case 332:
                    this.led_on_off_lightbar = ((System.Windows.Controls.Viewbox)(target));
                    
                    #line 853 "..\..\MainWindow_WithExtraArea.xaml"
                    this.led_on_off_lightbar.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.led_on_off_lightbar_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 333:
                    this.led_on_off_bg_lightbar = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 334:
                    this.圖層_4 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 335:
                    this.enter_lightbar = ((System.Windows.Shapes.Path)(target));
                    return;
                case 336:
                    this.led_on_off_switch_lightbar = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 337:
                    this.圖層_13 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 338:
                    this.lightbar_switch = ((System.Windows.Shapes.Path)(target));
                    return;
                case 339:
                    this.lightbar_switch_on = ((System.Windows.Shapes.Path)(target));
                    return;
                case 340:
                    this.color_ball_right = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 341:
                    this.ellipse1_Copy = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 342:
                    this.colorball_right_1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 343:
                    this.colorball_right_sensor = ((System.Windows.Shapes.Ellipse)(target));
                    
                    #line 956 "..\..\MainWindow_WithExtraArea.xaml"
                    this.colorball_right_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.kb_right_frame_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 344:
                    this.color_ball_middle_dual = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 345:
                    this.colorball_middle_1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 346:
                    this.dual_colorball_gradient_left_left = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 347:
                    this.dual_colorball_gradient_left_right = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 348:
                    this.dual_colorball_gradient_left_middle_left = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 349:
                    this.dual_colorball_gradient_left_middle_right = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 350:
                    this.colorball_middle_2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 351:
                    this.dual_colorball_right_right = ((System.Windows.Media.GradientStop)(target));
                    return;
                case 352:
                    this.colorball_middle_left_sensor = ((System.Windows.Shapes.Ellipse)(target));
                    
                    #line 1004 "..\..\MainWindow_WithExtraArea.xaml"
                    this.colorball_middle_left_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.colorball_middle_left_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 353:
                    this.colorball_middle_right_sensor = ((System.Windows.Shapes.Ellipse)(target));
                    
                    #line 1006 "..\..\MainWindow_WithExtraArea.xaml"
                    this.colorball_middle_right_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.colorball_middle_right_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 354:
                    this.color_ball_middle = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 355:
                    this.ellipse1_Copy1 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 356:
                    this.colorball_middle = ((System.Windows.Shapes.Path)(target));
                    return;
                case 357:
                    this.colorball_middle_sensor = ((System.Windows.Shapes.Ellipse)(target));
                    
                    #line 1023 "..\..\MainWindow_WithExtraArea.xaml"
                    this.colorball_middle_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.kb_middle_frame_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 358:
                    this.color_ball_left = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 359:
                    this.ellipse1 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 360:
                    this.colorball_left_1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 361:
                    this.colorball_left_sensor = ((System.Windows.Shapes.Ellipse)(target));
                    
                    #line 1036 "..\..\MainWindow_WithExtraArea.xaml"
                    this.colorball_left_sensor.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.kb_left_frame_sensor_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 362:
                    this.grid_color_board = ((System.Windows.Controls.Grid)(target));
                    return;
                case 363:
                    this.bk_white = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 364:
                    this.color_board = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 365:
                    this.outter_cycle_frame1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 366:
                    this.outter_middle_cycle_frame1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 367:
                    this.inner_middle_cycle_frame1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 368:
                    this.inner_cycle_frame1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 369:
                    this.outter_cycle_color1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 370:
                    this.red4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 371:
                    this.orange4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 372:
                    this.yellow4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 373:
                    this.green4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 374:
                    this.sky4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 375:
                    this.blue4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 376:
                    this.purple4 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 377:
                    
                    #line 1105 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 378:
                    
                    #line 1109 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 379:
                    
                    #line 1113 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 380:
                    
                    #line 1117 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 381:
                    
                    #line 1121 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 382:
                    
                    #line 1125 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 383:
                    
                    #line 1129 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 384:
                    this.outter_cycle_color1_glow = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 385:
                    this.red4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 386:
                    this.orange4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 387:
                    this.yellow4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 388:
                    this.green4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 389:
                    this.sky4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 390:
                    this.blue4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 391:
                    this.purple4_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 392:
                    this.outter_middle_cycle_color1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 393:
                    this.red3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 394:
                    this.orange3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 395:
                    this.yellow3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 396:
                    this.green3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 397:
                    this.sky3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 398:
                    this.blue3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 399:
                    this.purple3 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 400:
                    
                    #line 1226 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 401:
                    
                    #line 1230 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 402:
                    
                    #line 1234 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 403:
                    
                    #line 1238 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 404:
                    
                    #line 1242 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 405:
                    
                    #line 1246 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 406:
                    
                    #line 1250 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 407:
                    this.outter_middle_cycle_color1_glow = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 408:
                    this.red3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 409:
                    this.orange3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 410:
                    this.yellow3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 411:
                    this.green3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 412:
                    this.sky3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 413:
                    this.blue3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 414:
                    this.purple3_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 415:
                    this.inner_middle_cycle_color1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 416:
                    this.red2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 417:
                    this.orange2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 418:
                    this.yellow2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 419:
                    this.green2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 420:
                    this.sky2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 421:
                    this.blue2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 422:
                    this.purple2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 423:
                    
                    #line 1332 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 424:
                    
                    #line 1336 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 425:
                    
                    #line 1340 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 426:
                    
                    #line 1344 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 427:
                    
                    #line 1348 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 428:
                    
                    #line 1352 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 429:
                    
                    #line 1356 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 430:
                    this.inner_middle_cycle_color1_glow = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 431:
                    this.red2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 432:
                    this.orange2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 433:
                    this.yellow2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 434:
                    this.green2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 435:
                    this.sky2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 436:
                    this.blue2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 437:
                    this.purple2_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 438:
                    this.inner_cycle_color1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 439:
                    this.red1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 440:
                    this.orange1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 441:
                    this.yellow1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 442:
                    this.green1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 443:
                    this.sky1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 444:
                    this.blue1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 445:
                    this.purple1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 446:
                    
                    #line 1434 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 447:
                    
                    #line 1438 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 448:
                    
                    #line 1442 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 449:
                    
                    #line 1446 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 450:
                    
                    #line 1450 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 451:
                    
                    #line 1454 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 452:
                    
                    #line 1458 "..\..\MainWindow_WithExtraArea.xaml"
                    ((System.Windows.Shapes.Path)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 453:
                    this.inner_cycle_color1_glow = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 454:
                    this.red1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 455:
                    this.orange1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 456:
                    this.yellow1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 457:
                    this.green1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 458:
                    this.sky1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 459:
                    this.blue1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 460:
                    this.purple1_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 461:
                    this.outter_cycle_sensor = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 462:
                    this.red5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 463:
                    this.red_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1524 "..\..\MainWindow_WithExtraArea.xaml"
                    this.red_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 464:
                    this.orange5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 465:
                    this.orange_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1530 "..\..\MainWindow_WithExtraArea.xaml"
                    this.orange_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 466:
                    this.yellow5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 467:
                    this.yellow_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1536 "..\..\MainWindow_WithExtraArea.xaml"
                    this.yellow_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 468:
                    this.green5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 469:
                    this.green_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1542 "..\..\MainWindow_WithExtraArea.xaml"
                    this.green_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 470:
                    this.sky5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 471:
                    this.sky_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1548 "..\..\MainWindow_WithExtraArea.xaml"
                    this.sky_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 472:
                    this.blue5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 473:
                    this.blue_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1554 "..\..\MainWindow_WithExtraArea.xaml"
                    this.blue_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 474:
                    this.purple5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 475:
                    this.purple_5 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1560 "..\..\MainWindow_WithExtraArea.xaml"
                    this.purple_5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_4_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 476:
                    this.outter_middle_cycle_sensor = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 477:
                    this.red6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 478:
                    this.red_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1578 "..\..\MainWindow_WithExtraArea.xaml"
                    this.red_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 479:
                    this.orange6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 480:
                    this.orange_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1584 "..\..\MainWindow_WithExtraArea.xaml"
                    this.orange_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 481:
                    this.yellow6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 482:
                    this.yellow_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1590 "..\..\MainWindow_WithExtraArea.xaml"
                    this.yellow_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 483:
                    this.green6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 484:
                    this.green_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1596 "..\..\MainWindow_WithExtraArea.xaml"
                    this.green_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 485:
                    this.sky6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 486:
                    this.sky_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1602 "..\..\MainWindow_WithExtraArea.xaml"
                    this.sky_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 487:
                    this.blue6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 488:
                    this.blue_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1608 "..\..\MainWindow_WithExtraArea.xaml"
                    this.blue_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 489:
                    this.purple6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 490:
                    this.purple_6 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1614 "..\..\MainWindow_WithExtraArea.xaml"
                    this.purple_6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_3_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 491:
                    this.inner_middle_cycle_sensor = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 492:
                    this.red7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 493:
                    this.red_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1632 "..\..\MainWindow_WithExtraArea.xaml"
                    this.red_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 494:
                    this.orange7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 495:
                    this.orange_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1638 "..\..\MainWindow_WithExtraArea.xaml"
                    this.orange_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 496:
                    this.yellow7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 497:
                    this.yellow_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1644 "..\..\MainWindow_WithExtraArea.xaml"
                    this.yellow_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 498:
                    this.green7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 499:
                    this.green_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1650 "..\..\MainWindow_WithExtraArea.xaml"
                    this.green_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 500:
                    this.sky7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 501:
                    this.sky_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1656 "..\..\MainWindow_WithExtraArea.xaml"
                    this.sky_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 502:
                    this.blue7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 503:
                    this.blue_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1662 "..\..\MainWindow_WithExtraArea.xaml"
                    this.blue_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 504:
                    this.purple7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 505:
                    this.purple_7 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1668 "..\..\MainWindow_WithExtraArea.xaml"
                    this.purple_7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_2_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 506:
                    this.inner_cycle_sensor = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 507:
                    this.red8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 508:
                    this.red_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1686 "..\..\MainWindow_WithExtraArea.xaml"
                    this.red_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 509:
                    this.orange8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 510:
                    this.orange_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1692 "..\..\MainWindow_WithExtraArea.xaml"
                    this.orange_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 511:
                    this.yellow8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 512:
                    this.yellow_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1698 "..\..\MainWindow_WithExtraArea.xaml"
                    this.yellow_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 513:
                    this.green8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 514:
                    this.green_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1704 "..\..\MainWindow_WithExtraArea.xaml"
                    this.green_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 515:
                    this.sky8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 516:
                    this.sky_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1710 "..\..\MainWindow_WithExtraArea.xaml"
                    this.sky_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 517:
                    this.blue8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 518:
                    this.blue_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1716 "..\..\MainWindow_WithExtraArea.xaml"
                    this.blue_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 519:
                    this.purple8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 520:
                    this.purple_8 = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1722 "..\..\MainWindow_WithExtraArea.xaml"
                    this.purple_8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_1_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 521:
                    this.white = ((System.Windows.Controls.Canvas)(target));
                    
                    #line 1734 "..\..\MainWindow_WithExtraArea.xaml"
                    this.white.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.white_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 522:
                    this.center_ball1 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 523:
                    this.color_swatch_shadow = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 524:
                    this.color_swatch_single = ((System.Windows.Controls.Viewbox)(target));
                    return;
                case 525:
                    this.white_Copy = ((System.Windows.Controls.Canvas)(target));
                    
                    #line 1752 "..\..\MainWindow_WithExtraArea.xaml"
                    this.white_Copy.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.white_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 526:
                    this.center_ball2 = ((System.Windows.Shapes.Path)(target));
                    return;
                case 527:
                    this._8ColorSwatchControl_ = ((_ColorSwatchControl)(target));
                    return;
                case 528:
                    this.red = ((System.Windows.Shapes.Path)(target));
                    return;
                case 529:
                    this.orange = ((System.Windows.Shapes.Path)(target));
                    return;
                case 530:
                    this.yellow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 531:
                    this.green = ((System.Windows.Shapes.Path)(target));
                    return;
                case 532:
                    this.sky = ((System.Windows.Shapes.Path)(target));
                    return;
                case 533:
                    this.blue = ((System.Windows.Shapes.Path)(target));
                    return;
                case 534:
                    this.purple = ((System.Windows.Shapes.Path)(target));
                    return;
                case 535:
                    this.red_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 536:
                    this.orange_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 537:
                    this.yellow_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 538:
                    this.green_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 539:
                    this.sky_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 540:
                    this.blue_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 541:
                    this.purple_glow = ((System.Windows.Shapes.Path)(target));
                    return;
                case 542:
                    this.red_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1932 "..\..\MainWindow_WithExtraArea.xaml"
                    this.red_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.red_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 543:
                    this.orange_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1938 "..\..\MainWindow_WithExtraArea.xaml"
                    this.orange_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.orange_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 544:
                    this.yellow_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1944 "..\..\MainWindow_WithExtraArea.xaml"
                    this.yellow_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.yellow_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 545:
                    this.green_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1950 "..\..\MainWindow_WithExtraArea.xaml"
                    this.green_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.green_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 546:
                    this.sky_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1956 "..\..\MainWindow_WithExtraArea.xaml"
                    this.sky_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.sky_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 547:
                    this.blue_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1962 "..\..\MainWindow_WithExtraArea.xaml"
                    this.blue_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.blue_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 548:
                    this.purple_shadow = ((System.Windows.Shapes.Path)(target));
                    
                    #line 1968 "..\..\MainWindow_WithExtraArea.xaml"
                    this.purple_shadow.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.purple_shadow_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 549:
                    this.close_btn = ((System.Windows.Controls.Canvas)(target));
                    
                    #line 1984 "..\..\MainWindow_WithExtraArea.xaml"
                    this.close_btn.MouseEnter += new System.Windows.Input.MouseEventHandler(this.close_btn_MouseEnter);
                    
                    #line default
                    #line hidden
                    
                    #line 1985 "..\..\MainWindow_WithExtraArea.xaml"
                    this.close_btn.MouseLeave += new System.Windows.Input.MouseEventHandler(this.close_btn_MouseLeave);
                    
                    #line default
                    #line hidden
                    
                    #line 1986 "..\..\MainWindow_WithExtraArea.xaml"
                    this.close_btn.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.close_btn_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 550:
                    this.圖層_14 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 551:
                    this.ellipse = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 552:
                    this.keyboard_lock = ((System.Windows.Controls.Canvas)(target));
                    
                    #line 1998 "..\..\MainWindow_WithExtraArea.xaml"
                    this.keyboard_lock.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.keyboard_lock_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 553:
                    this.圖層_15 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 554:
                    this.ellipse_Copy1 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 555:
                    this.ellipse3 = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                case 556:
                    this.keyboard_unlock = ((System.Windows.Controls.Canvas)(target));
                    
                    #line 2015 "..\..\MainWindow_WithExtraArea.xaml"
                    this.keyboard_unlock.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.keyboard_unlock_MouseLeftButtonDown);
                    
                    #line default
                    #line hidden
                    return;
                case 557:
                    this.圖層_16 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 558:
                    this.ellipse_Copy = ((System.Windows.Shapes.Ellipse)(target));
                    return;
                default:
                    this._contentLoaded = true;
                    return;
            }
        }
    }
}
