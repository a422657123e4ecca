/*
 * Shows the named web colors of System.Drawing as palettes of clickable swatches, with one hidden
 * panel for each sort order. For the chosen swatch it shows the RGB, HSL, XYZ and CIE L*a*b*
 * metrics, plus the color's inverse and the known color nearest that inverse. The constructor
 * measures the layout, builds the color list and its Lab lookup, and creates every sorted panel.
 * It then shows the NAME panel and selects its first swatch. Swatch events, the color dialog and
 * the screen-pixel picker all feed fill_color_info, which sends colors through nearest_known_color
 * using the difference method chosen in Options. Option enum member names match menu item names,
 * so check marks are found by name, and options round-trip through RegistryHelper.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using KnownColorsPalette;

namespace KnownColorsPaletteTool
{
    /// <summary>
    /// A single form holds all state, and most handlers read or write the shared fields below, so a
    /// handler's effect depends on the current sort, the option enums and the highlighted swatch.
    /// </summary>
    public class KnownColorsPaletteTool : Form
	{
// CONSTANTS
		private const string KNOWN_COLORS_HELP_FILENAME = "InstructionsWithToc.html";
		/// <summary>
		/// Tooltip timings in milliseconds: a tooltip appears after 100, reappears after 100 when
		/// the pointer moves to another control, and stays up for 3000.
		/// </summary>
		private const int TOOLTIP_AUTOPOP_DELAY = 3000;
		private const int TOOLTIP_INITIAL_DELAY = 100;
		private const int TOOLTIP_RESHOW_DELAY = 100;
// ENUMERATIONS
		private enum Clipboard_Display {CLIPBOARD_ALL, CLIPBOARD_NAME, CLIPBOARD_RGB_DECIMAL, CLIPBOARD_RGB_HEXADECIMAL};
		/// <summary>
		/// Parsed case-insensitively from the menu item names delta_RGB, delta_E, delta_E_1994 and
		/// delta_E_2000, so those names must keep matching these members apart from letter case.
		/// </summary>
		private enum Color_Difference {DELTA_RGB, DELTA_E, DELTA_E_1994, DELTA_E_2000};
		private enum Cursor_Shape {CROSS, RETICULE};
		/// <summary>
		/// ON_CLICK, ON_HOVER, ON_TAB and ON_ALL are also the Names of the matching Color Metrics
		/// menu items.
		/// </summary>
		private enum Display_Metrics {ON_ALL, ON_CLICK, ON_HOVER, ON_TAB};
		/// <summary>
		/// Each name lists its sort keys in priority order, one letter per key; CIE_ names use the
		/// L, A and B of L*a*b*. create_all_color_panels decodes these names, and each member's
		/// integer value indexes panels, so a new member gets its own panel.
		/// </summary>
		private enum Sort {NAME, RGB, RBG, GRB, GBR, BRG, BGR, HSL, HLS, SLH, SHL, LHS, LSH, XYZ, XZY, YXZ, YZX, ZXY, ZYX, CIE_LAB, CIE_LBA, CIE_ALB, CIE_ABL, CIE_BLA, CIE_BAL};

// FIELDS
        private IContainer components = null;
        /// <summary>
        /// These defaults must agree with what check_options_checkboxes marks at start-up and with
        /// the fallbacks used in restore_options_MI_Click.
        /// </summary>
        private Clipboard_Display clipboard_display = Clipboard_Display.CLIPBOARD_RGB_HEXADECIMAL;
        private Color_Difference color_difference_method = Color_Difference.DELTA_E_2000;
        private ContextMenuStrip context_menu_CMS;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem context_save_TSMI;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem context_name_TSMI;
        private ToolStripMenuItem context_rgb_TSMI;
        private ToolStripMenuItem context_on_top_TSMI;
        /// <summary>
        /// context_tsmi, main_tsmi and main_submenu_tsmi point at the three menu items that show
        /// the current sort: the context item, the main Sort group item and its sub-item. They
        /// start at the NAME items and are swapped by the two sort handlers.
        /// </summary>
        private ToolStripMenuItem context_tsmi = null;
        private Label hex_LAB;
        private Label decimal_LAB;
        private TextBox closest_R_decimal_TB;
        private TextBox closest_R_hexadecimal_TB;
        private TextBox closest_B_decimal_TB;
        private TextBox closest_G_decimal_TB;
        private Label closest_B_LAB;
        private Label closest_G_LAB;
        private Label closest_R_LAB;
        private Button find_closest_BUT;
        private TextBox closest_B_hexadecimal_TB;
        private TextBox closest_G_hexadecimal_TB;
        private Button color_picker_BUT;
        private Label color_picker_LAB;
        private ColorDialog color_dialog;
        private ToolStripMenuItem context_hsl_TSMI;
        private Label hue_LAB;
        private TextBox known_color_RGB_B_hexadecimal_TB;
        private TextBox known_color_RGB_G_hexadecimal_TB;
        private TextBox known_color_RGB_R_hexadecimal_TB;
        private TextBox known_color_RGB_G_decimal_TB;
        private Label known_B_LAB;
        private Label known_R_LAB;
        private Label known_G_LAB;
        private TextBox known_color_RGB_TB;
        private TextBox known_color_RGB_R_decimal_TB;
        private TextBox known_color_RGB_B_decimal_TB;
        private Label sat_LAB;
        private Label light_LAB;
        private TextBox known_HSL_lightness_decimal_TB;
        private TextBox known_HSL_saturation_decimal_TB;
        private TextBox known_HSL_hue_decimal_TB;
        private GroupBox known_GB;
        private GroupBox find_closest_to_GB;
        private ToolStripMenuItem context_cie_lab_TSMI;
        private Label CIE_L_LAB;
        private TextBox known_CIELAB_L_TB;
        private TextBox known_CIELAB_b_TB;
        private TextBox known_CIELAB_a_TB;
        private Label CIE_b_LAB;
        private Label CIE_a_LAB;
        private Button mouse_over_BUT;
        private Label mouse_over_LAB;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem KnownColorsPalette_help_MI;
        private Label sorted_by_LAB;
        private TextBox sorted_by_TB;
        private Label clipboard_as_LAB;
        private TextBox clipboard_as_TB;
        private ToolStripMenuItem main_file;
        private ToolStripMenuItem main_save_TSMI;
        private ToolStripMenuItem main_exit_TSMI;
        private ToolStripMenuItem main_sort;
        private ToolStripMenuItem main_name;
        private ToolStripMenuItem main_hsl;
        private ToolStripMenuItem main_hsl_TSMI;
        private ToolStripMenuItem main_hls_TSMI;
        private ToolStripMenuItem main_shl_TSMI;
        private ToolStripMenuItem main_slh_TSMI;
        private ToolStripMenuItem main_lhs_TSMI;
        private ToolStripMenuItem main_lsh_TSMI;
        private ToolStripMenuItem main_rgb;
        private ToolStripMenuItem main_rgb_TSMI;
        private ToolStripMenuItem main_rbg_TSMI;
        private ToolStripMenuItem main_grb_TSMI;
        private ToolStripMenuItem main_gbr_TSMI;
        private ToolStripMenuItem main_brg_TSMI;
        private ToolStripMenuItem main_bgr_TSMI;
        private ToolStripMenuItem main_xyz;
        private ToolStripMenuItem main_xyz_TSMI;
        private ToolStripMenuItem main_xzy_TSMI;
        private ToolStripMenuItem main_yxz_TSMI;
        private ToolStripMenuItem main_yzx_TSMI;
        private ToolStripMenuItem main_zxy_TSMI;
        private ToolStripMenuItem main_zyx_TSMI;
        private ToolStripMenuItem main_cie_lab;
        private ToolStripMenuItem main_cie_lab_TSMI;
        private ToolStripMenuItem main_cie_lba_TSMI;
        private ToolStripMenuItem main_cie_alb_TSMI;
        private ToolStripMenuItem main_cie_abl_TSMI;
        private ToolStripMenuItem main_cie_bla_TSMI;
        private ToolStripMenuItem main_cie_bal_TSMI;
        private ToolStripMenuItem main_help;
        private ToolStripMenuItem known_colors_palette_help_MI;
        private ToolStripMenuItem about_MI;
        private ToolStripMenuItem main_tsmi = null;
        private ToolStripMenuItem main_submenu_tsmi = null;
        private TextBox known_color_Z_TB;
        private TextBox known_color_Y_TB;
        private Label Z_LAB;
        private Label Y_LAB;
        private TextBox known_color_X_TB;
        private Label X_LAB;
        private ToolStripMenuItem context_xyz_TSMI;
        private ToolStripMenuItem main_options;
        private ToolStripMenuItem main_clipboard_TSMI;
        private ToolStripMenuItem CLIPBOARD_ALL;
        private ToolStripMenuItem CLIPBOARD_NAME;
        private ToolStripMenuItem CLIPBOARD_RGB_DECIMAL;
        private ToolStripMenuItem CLIPBOARD_RGB_HEXADECIMAL;
        private ToolStripMenuItem color_metrics_MI;
        private Display_Metrics display_metrics = Display_Metrics.ON_CLICK;
        private ToolStripMenuItem ON_CLICK;
        private ToolStripMenuItem ON_HOVER;
        private ToolStripMenuItem ON_TAB;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem ON_ALL;
        private ToolStripMenuItem color_diference_MI;
        private ToolStripMenuItem delta_RGB;
        private ToolStripMenuItem delta_E;
        private ToolStripMenuItem delta_E_1994;
        private ToolStripMenuItem delta_E_2000;
        private TextBox algorithm_TB;
        private Label algorithm_LAB;
        private GroupBox other_controls_GB;
        private ToolStripMenuItem cursor_shape_MI;
        private ToolStripMenuItem CROSS;
        private ToolStripMenuItem RETICULE;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem save_options_MI;
        private ToolStripMenuItem restore_options_MI;
        private Button known_contrast_color_to_clipboard_BUT;
        private GroupBox contrast_GB;
        private TextBox known_contrast_RGB_TB;
        private TextBox known_contrast_name_TB;
        private ToolStripMenuItem main_name_TSMI;
        private TextBox known_contrast_example_TB;
        private Button contrast_color_to_clipboard_BUT;
        private Label computed_LAB;
        private Label known_LAB;
        private TextBox contrast_color_RGB_TB;
        private TextBox contrast_color_example_TB;
        private TextBox closest_RGB_TB;
        private Button closest_color_to_clipboard_BUT;
        private ToolStripMenuItem distinguish_chosen_MI;
        private ToolStripMenuItem NONE;
        private ToolStripMenuItem BORDER;
        private ToolStripMenuItem MOVING;
        /// <summary>
        /// Last color taken from the color dialog or from the screen; find_closest_BUT_Click
        /// searches from it.
        /// </summary>
        private Color find_closest_color = Color.Empty;
        private Cursor_Shape cursor_shape = Cursor_Shape.CROSS;
        /// <summary>
        /// Swatch currently highlighted. It is set to null when a picker or mouse-over starts, and
        /// each handler switches the old highlight off before reassigning it.
        /// </summary>
        Custom_Button current_button = null;
        private Custom_Button.Distinguish_Chosen distinguish_chosen = Custom_Button.Distinguish_Chosen.MOVING;
        /// <summary>
        /// Set just before fill_color_info is called from Find Closest so that call keeps the
        /// picker's R, G, B fields; fill_color_info resets it to false.
        /// </summary>
        private bool from_find_closest = false;
        private bool keep_on_top = false;
        /// <summary>
        /// Known colors in KnownColor enum order; this order decides ties in nearest_known_color.
        /// </summary>
        private List<Extended_Color> known_colors = null;
        /// <summary>
        /// Lab values keyed by color name, computed once so nearest_known_color does not convert
        /// every known color again on each search.
        /// </summary>
        private Dictionary<string, KnownColorsPalette.CIELab_Color> known_colors_CIELab = null;
        /// <summary>
        /// One panel per Sort member, indexed by the member's integer value; only the panel for
        /// sort_by is visible.
        /// </summary>
        private Panel[] panels = null;
        /// <summary>
        /// Layout values computed in determine_form_dimensions; fill_panel later reads
        /// virtual_panel_location and virtual_panel_size for every palette panel.
        /// </summary>
        private Size form_size = new Size(0, 0);
        private Point exit_button_location;
        private Size exit_button_size;
        private Point other_controls_location;
        private Size other_controls_size;
        private int title_height = 0;
        private int menu_height = 0;
        private Size virtual_panel_size = new Size(0, 0);
        private Point virtual_panel_location;
        Sort sort_by = Sort.NAME;
        private ToolTip tooltip = new ToolTip();
        private Cursor plus_sign_cursor = null;
        private Cursor reticule_cursor = null;
        RegistryHelper registry_helper = new RegistryHelper();
        private Browser web_browser = null;
        private ToolStripMenuItem sort_MI;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem exit_MI;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem main_on_top_TSMI;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem save_to_clipboard_MI;
        private ToolStripSeparator toolStripSeparator2;
        private Button exit_BUT;
        private TextBox known_color_name_TB;
        private Button known_color_to_clipboard_BUT;
        private MenuStrip main_menu_MS;  
        
        /// <summary>
        /// Order matters here. The layout is measured after InitializeComponent because it reads
        /// control sizes, and before the panels are made because they use its location and size.
        /// known_colors and its Lab dictionary must exist before the panels are filled and before
        /// initialize_GUI runs the first nearest-color search.
        /// </summary>
        public KnownColorsPaletteTool()
        {
            var asm = Assembly.GetExecutingAssembly();
            string title = "Known Colors Palette Tool";
            InitializeComponent();
            Application.ApplicationExit += OnApplicationExit;

            plus_sign_cursor = Win32API.create_plus_sign_cursor();
            reticule_cursor = Win32API.create_reticule_cursor();
            this.StartPosition = FormStartPosition.CenterScreen;
            var result = asm.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (result.Length > 0)
            {
                title = ((AssemblyProductAttribute)result[0]).Product;
            }
            string s = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] sa = s.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            this.Text = string.Format("{0} Tool V{1}.{2}", title, sa[0], sa[1]);

            determine_form_dimensions();
            // If the form is narrower than the computed width, both width and height are replaced;
            // otherwise the designer size stays.
            if (this.Size.Width < form_size.Width)
            {
                this.Size = form_size;
            }
            // Moves the group box and the Exit button to the positions computed below the palette
            // area.
            other_controls_GB.Location = other_controls_location;
            exit_BUT.Location = exit_button_location;

            // Build metrics for known colors
            known_colors = get_Microsoft_known_colors();
            initialize_tooltips();

            // fill panels for sampling known colors
            create_all_color_panels();

            clear_GUI_controls();

            // Single() throws unless exactly one item has that name, so menu item names must stay
            // unique; the main menu uses find_menu_items because its sort items sit in nested
            // drop-downs.
            context_tsmi = context_menu_CMS.Items.Find(context_name_TSMI.Name, true).OfType<ToolStripMenuItem>().Single();
            main_tsmi = find_menu_items(main_menu_MS.Items, main_name.Name).OfType<ToolStripMenuItem>().Single();
            main_submenu_tsmi = find_menu_items(main_menu_MS.Items, main_name_TSMI.Name).OfType<ToolStripMenuItem>().Single();

            // Checks the three NAME items so they match the initial sort_by.
            set_sort_menu_item_checkmarks();
            initialize_GUI();
            check_options_checkboxes();
            define_clipboard_format();
        }

        /******************************************/
        // Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KnownColorsPaletteTool));
            this.known_color_to_clipboard_BUT = new System.Windows.Forms.Button();
            this.exit_BUT = new System.Windows.Forms.Button();
            this.known_color_name_TB = new System.Windows.Forms.TextBox();
            this.main_menu_MS = new System.Windows.Forms.MenuStrip();
            this.main_file = new System.Windows.Forms.ToolStripMenuItem();
            this.main_save_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_on_top_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_exit_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_sort = new System.Windows.Forms.ToolStripMenuItem();
            this.main_name = new System.Windows.Forms.ToolStripMenuItem();
            this.main_name_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_rgb = new System.Windows.Forms.ToolStripMenuItem();
            this.main_rgb_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_rbg_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_grb_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_gbr_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_brg_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_bgr_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_hsl = new System.Windows.Forms.ToolStripMenuItem();
            this.main_hsl_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_hls_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_shl_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_slh_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_lhs_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_lsh_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_xyz = new System.Windows.Forms.ToolStripMenuItem();
            this.main_xyz_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_xzy_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_yxz_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_yzx_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_zxy_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_zyx_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_lab = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_lab_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_lba_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_alb_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_abl_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_bla_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_cie_bal_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_options = new System.Windows.Forms.ToolStripMenuItem();
            this.main_clipboard_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CLIPBOARD_ALL = new System.Windows.Forms.ToolStripMenuItem();
            this.CLIPBOARD_NAME = new System.Windows.Forms.ToolStripMenuItem();
            this.CLIPBOARD_RGB_DECIMAL = new System.Windows.Forms.ToolStripMenuItem();
            this.CLIPBOARD_RGB_HEXADECIMAL = new System.Windows.Forms.ToolStripMenuItem();
            this.color_metrics_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.ON_CLICK = new System.Windows.Forms.ToolStripMenuItem();
            this.ON_HOVER = new System.Windows.Forms.ToolStripMenuItem();
            this.ON_TAB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ON_ALL = new System.Windows.Forms.ToolStripMenuItem();
            this.color_diference_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.delta_RGB = new System.Windows.Forms.ToolStripMenuItem();
            this.delta_E = new System.Windows.Forms.ToolStripMenuItem();
            this.delta_E_1994 = new System.Windows.Forms.ToolStripMenuItem();
            this.delta_E_2000 = new System.Windows.Forms.ToolStripMenuItem();
            this.cursor_shape_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.CROSS = new System.Windows.Forms.ToolStripMenuItem();
            this.RETICULE = new System.Windows.Forms.ToolStripMenuItem();
            this.distinguish_chosen_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.NONE = new System.Windows.Forms.ToolStripMenuItem();
            this.BORDER = new System.Windows.Forms.ToolStripMenuItem();
            this.MOVING = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.save_options_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.restore_options_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.main_help = new System.Windows.Forms.ToolStripMenuItem();
            this.known_colors_palette_help_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.about_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.save_to_clipboard_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exit_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.sort_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KnownColorsPalette_help_MI = new System.Windows.Forms.ToolStripMenuItem();
            this.context_menu_CMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.context_save_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.context_name_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.context_rgb_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.context_hsl_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.context_xyz_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.context_cie_lab_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.context_on_top_TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.color_picker_LAB = new System.Windows.Forms.Label();
            this.color_picker_BUT = new System.Windows.Forms.Button();
            this.closest_B_LAB = new System.Windows.Forms.Label();
            this.closest_G_LAB = new System.Windows.Forms.Label();
            this.closest_R_LAB = new System.Windows.Forms.Label();
            this.find_closest_BUT = new System.Windows.Forms.Button();
            this.closest_B_hexadecimal_TB = new System.Windows.Forms.TextBox();
            this.closest_G_hexadecimal_TB = new System.Windows.Forms.TextBox();
            this.closest_R_hexadecimal_TB = new System.Windows.Forms.TextBox();
            this.closest_B_decimal_TB = new System.Windows.Forms.TextBox();
            this.closest_G_decimal_TB = new System.Windows.Forms.TextBox();
            this.hex_LAB = new System.Windows.Forms.Label();
            this.decimal_LAB = new System.Windows.Forms.Label();
            this.closest_R_decimal_TB = new System.Windows.Forms.TextBox();
            this.color_dialog = new System.Windows.Forms.ColorDialog();
            this.known_HSL_lightness_decimal_TB = new System.Windows.Forms.TextBox();
            this.known_HSL_saturation_decimal_TB = new System.Windows.Forms.TextBox();
            this.known_HSL_hue_decimal_TB = new System.Windows.Forms.TextBox();
            this.light_LAB = new System.Windows.Forms.Label();
            this.sat_LAB = new System.Windows.Forms.Label();
            this.hue_LAB = new System.Windows.Forms.Label();
            this.known_color_RGB_B_hexadecimal_TB = new System.Windows.Forms.TextBox();
            this.known_color_RGB_G_hexadecimal_TB = new System.Windows.Forms.TextBox();
            this.known_color_RGB_R_hexadecimal_TB = new System.Windows.Forms.TextBox();
            this.known_color_RGB_G_decimal_TB = new System.Windows.Forms.TextBox();
            this.known_B_LAB = new System.Windows.Forms.Label();
            this.known_R_LAB = new System.Windows.Forms.Label();
            this.known_G_LAB = new System.Windows.Forms.Label();
            this.known_color_RGB_TB = new System.Windows.Forms.TextBox();
            this.known_color_RGB_R_decimal_TB = new System.Windows.Forms.TextBox();
            this.known_color_RGB_B_decimal_TB = new System.Windows.Forms.TextBox();
            this.known_GB = new System.Windows.Forms.GroupBox();
            this.X_LAB = new System.Windows.Forms.Label();
            this.known_color_Z_TB = new System.Windows.Forms.TextBox();
            this.known_color_Y_TB = new System.Windows.Forms.TextBox();
            this.Z_LAB = new System.Windows.Forms.Label();
            this.Y_LAB = new System.Windows.Forms.Label();
            this.known_color_X_TB = new System.Windows.Forms.TextBox();
            this.known_CIELAB_b_TB = new System.Windows.Forms.TextBox();
            this.known_CIELAB_a_TB = new System.Windows.Forms.TextBox();
            this.CIE_b_LAB = new System.Windows.Forms.Label();
            this.CIE_a_LAB = new System.Windows.Forms.Label();
            this.known_CIELAB_L_TB = new System.Windows.Forms.TextBox();
            this.CIE_L_LAB = new System.Windows.Forms.Label();
            this.find_closest_to_GB = new System.Windows.Forms.GroupBox();
            this.closest_color_to_clipboard_BUT = new System.Windows.Forms.Button();
            this.closest_RGB_TB = new System.Windows.Forms.TextBox();
            this.mouse_over_LAB = new System.Windows.Forms.Label();
            this.mouse_over_BUT = new System.Windows.Forms.Button();
            this.sorted_by_LAB = new System.Windows.Forms.Label();
            this.sorted_by_TB = new System.Windows.Forms.TextBox();
            this.clipboard_as_LAB = new System.Windows.Forms.Label();
            this.clipboard_as_TB = new System.Windows.Forms.TextBox();
            this.algorithm_TB = new System.Windows.Forms.TextBox();
            this.algorithm_LAB = new System.Windows.Forms.Label();
            this.other_controls_GB = new System.Windows.Forms.GroupBox();
            this.contrast_GB = new System.Windows.Forms.GroupBox();
            this.contrast_color_example_TB = new System.Windows.Forms.TextBox();
            this.contrast_color_RGB_TB = new System.Windows.Forms.TextBox();
            this.known_LAB = new System.Windows.Forms.Label();
            this.contrast_color_to_clipboard_BUT = new System.Windows.Forms.Button();
            this.computed_LAB = new System.Windows.Forms.Label();
            this.known_contrast_example_TB = new System.Windows.Forms.TextBox();
            this.known_contrast_RGB_TB = new System.Windows.Forms.TextBox();
            this.known_contrast_name_TB = new System.Windows.Forms.TextBox();
            this.known_contrast_color_to_clipboard_BUT = new System.Windows.Forms.Button();
            this.main_menu_MS.SuspendLayout();
            this.context_menu_CMS.SuspendLayout();
            this.known_GB.SuspendLayout();
            this.find_closest_to_GB.SuspendLayout();
            this.other_controls_GB.SuspendLayout();
            this.contrast_GB.SuspendLayout();
            this.SuspendLayout();
            // 
            // known_color_to_clipboard_BUT
            // 
            this.known_color_to_clipboard_BUT.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.known_color_to_clipboard_BUT.Location = new System.Drawing.Point(16, 25);
            this.known_color_to_clipboard_BUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_to_clipboard_BUT.Name = "known_color_to_clipboard_BUT";
            this.known_color_to_clipboard_BUT.Size = new System.Drawing.Size(24, 22);
            this.known_color_to_clipboard_BUT.TabIndex = 167;
            this.known_color_to_clipboard_BUT.TabStop = false;
            this.known_color_to_clipboard_BUT.Tag = "known-color";
            this.known_color_to_clipboard_BUT.UseVisualStyleBackColor = false;
            this.known_color_to_clipboard_BUT.Click += new System.EventHandler(this.place_color_on_clipboard);
            // 
            // exit_BUT
            // 
            this.exit_BUT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.exit_BUT.Location = new System.Drawing.Point(555, 571);
            this.exit_BUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.exit_BUT.Name = "exit_BUT";
            this.exit_BUT.Size = new System.Drawing.Size(75, 25);
            this.exit_BUT.TabIndex = 160;
            this.exit_BUT.TabStop = false;
            this.exit_BUT.Text = "Exit";
            this.exit_BUT.UseVisualStyleBackColor = true;
            this.exit_BUT.Click += new System.EventHandler(this.exit_BUT_Click);
            // 
            // known_color_name_TB
            // 
            this.known_color_name_TB.Location = new System.Drawing.Point(72, 24);
            this.known_color_name_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_name_TB.Name = "known_color_name_TB";
            this.known_color_name_TB.ReadOnly = true;
            this.known_color_name_TB.Size = new System.Drawing.Size(148, 22);
            this.known_color_name_TB.TabIndex = 157;
            this.known_color_name_TB.TabStop = false;
            this.known_color_name_TB.Text = "LightGoldenrodYellow";
            // 
            // main_menu_MS
            // 
            this.main_menu_MS.BackColor = System.Drawing.SystemColors.Control;
            this.main_menu_MS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_file,
            this.main_sort,
            this.main_options,
            this.main_help});
            this.main_menu_MS.Location = new System.Drawing.Point(0, 0);
            this.main_menu_MS.Name = "main_menu_MS";
            this.main_menu_MS.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.main_menu_MS.Size = new System.Drawing.Size(634, 26);
            this.main_menu_MS.TabIndex = 0;
            this.main_menu_MS.Tag = "main-menu";
            // 
            // main_file
            // 
            this.main_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_save_TSMI,
            this.main_on_top_TSMI,
            this.main_exit_TSMI});
            this.main_file.Name = "main_file";
            this.main_file.Size = new System.Drawing.Size(40, 22);
            this.main_file.Tag = "main-file";
            this.main_file.Text = "File";
            // 
            // main_save_TSMI
            // 
            this.main_save_TSMI.Name = "main_save_TSMI";
            this.main_save_TSMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.main_save_TSMI.Size = new System.Drawing.Size(237, 22);
            this.main_save_TSMI.Tag = "main-save";
            this.main_save_TSMI.Text = "Save to Clipboard";
            this.main_save_TSMI.Click += new System.EventHandler(this.place_color_on_clipboard);
            // 
            // main_on_top_TSMI
            // 
            this.main_on_top_TSMI.Name = "main_on_top_TSMI";
            this.main_on_top_TSMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.main_on_top_TSMI.Size = new System.Drawing.Size(237, 22);
            this.main_on_top_TSMI.Tag = "main-on-top";
            this.main_on_top_TSMI.Text = "Keep on Top";
            this.main_on_top_TSMI.Click += new System.EventHandler(this.keep_on_top_MI_Click);
            // 
            // main_exit_TSMI
            // 
            this.main_exit_TSMI.Name = "main_exit_TSMI";
            this.main_exit_TSMI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.main_exit_TSMI.Size = new System.Drawing.Size(237, 22);
            this.main_exit_TSMI.Tag = "main-exit";
            this.main_exit_TSMI.Text = "Exit";
            this.main_exit_TSMI.Click += new System.EventHandler(this.exit_BUT_Click);
            // 
            // main_sort
            // 
            this.main_sort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_name,
            this.main_rgb,
            this.main_hsl,
            this.main_xyz,
            this.main_cie_lab});
            this.main_sort.Name = "main_sort";
            this.main_sort.Size = new System.Drawing.Size(46, 22);
            this.main_sort.Tag = "main-sort";
            this.main_sort.Text = "Sort";
            // 
            // main_name
            // 
            this.main_name.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_name_TSMI});
            this.main_name.Name = "main_name";
            this.main_name.Size = new System.Drawing.Size(127, 22);
            this.main_name.Tag = "";
            this.main_name.Text = "NAME";
            // 
            // main_name_TSMI
            // 
            this.main_name_TSMI.Name = "main_name_TSMI";
            this.main_name_TSMI.Size = new System.Drawing.Size(115, 22);
            this.main_name_TSMI.Tag = "main-name";
            this.main_name_TSMI.Text = "NAME";
            this.main_name_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_rgb
            // 
            this.main_rgb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_rgb_TSMI,
            this.main_rbg_TSMI,
            this.main_grb_TSMI,
            this.main_gbr_TSMI,
            this.main_brg_TSMI,
            this.main_bgr_TSMI});
            this.main_rgb.Name = "main_rgb";
            this.main_rgb.Size = new System.Drawing.Size(127, 22);
            this.main_rgb.Tag = "";
            this.main_rgb.Text = "RGB";
            // 
            // main_rgb_TSMI
            // 
            this.main_rgb_TSMI.Name = "main_rgb_TSMI";
            this.main_rgb_TSMI.Size = new System.Drawing.Size(104, 22);
            this.main_rgb_TSMI.Tag = "main-rgb";
            this.main_rgb_TSMI.Text = "RGB";
            this.main_rgb_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_rbg_TSMI
            // 
            this.main_rbg_TSMI.Name = "main_rbg_TSMI";
            this.main_rbg_TSMI.Size = new System.Drawing.Size(104, 22);
            this.main_rbg_TSMI.Tag = "main-rbg";
            this.main_rbg_TSMI.Text = "RBG";
            this.main_rbg_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_grb_TSMI
            // 
            this.main_grb_TSMI.Name = "main_grb_TSMI";
            this.main_grb_TSMI.Size = new System.Drawing.Size(104, 22);
            this.main_grb_TSMI.Tag = "main-grb";
            this.main_grb_TSMI.Text = "GRB";
            this.main_grb_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_gbr_TSMI
            // 
            this.main_gbr_TSMI.Name = "main_gbr_TSMI";
            this.main_gbr_TSMI.Size = new System.Drawing.Size(104, 22);
            this.main_gbr_TSMI.Tag = "main-gbr";
            this.main_gbr_TSMI.Text = "GBR";
            this.main_gbr_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_brg_TSMI
            // 
            this.main_brg_TSMI.Name = "main_brg_TSMI";
            this.main_brg_TSMI.Size = new System.Drawing.Size(104, 22);
            this.main_brg_TSMI.Tag = "main-brg";
            this.main_brg_TSMI.Text = "BRG";
            this.main_brg_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_bgr_TSMI
            // 
            this.main_bgr_TSMI.Name = "main_bgr_TSMI";
            this.main_bgr_TSMI.Size = new System.Drawing.Size(104, 22);
            this.main_bgr_TSMI.Tag = "main-bgr";
            this.main_bgr_TSMI.Text = "BGR";
            this.main_bgr_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_hsl
            // 
            this.main_hsl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_hsl_TSMI,
            this.main_hls_TSMI,
            this.main_shl_TSMI,
            this.main_slh_TSMI,
            this.main_lhs_TSMI,
            this.main_lsh_TSMI});
            this.main_hsl.Name = "main_hsl";
            this.main_hsl.Size = new System.Drawing.Size(127, 22);
            this.main_hsl.Tag = "";
            this.main_hsl.Text = "HSL";
            // 
            // main_hsl_TSMI
            // 
            this.main_hsl_TSMI.Name = "main_hsl_TSMI";
            this.main_hsl_TSMI.Size = new System.Drawing.Size(101, 22);
            this.main_hsl_TSMI.Tag = "main-hsl";
            this.main_hsl_TSMI.Text = "HSL";
            this.main_hsl_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_hls_TSMI
            // 
            this.main_hls_TSMI.Name = "main_hls_TSMI";
            this.main_hls_TSMI.Size = new System.Drawing.Size(101, 22);
            this.main_hls_TSMI.Tag = "main-hls";
            this.main_hls_TSMI.Text = "HLS";
            this.main_hls_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_shl_TSMI
            // 
            this.main_shl_TSMI.Name = "main_shl_TSMI";
            this.main_shl_TSMI.Size = new System.Drawing.Size(101, 22);
            this.main_shl_TSMI.Tag = "main-shl";
            this.main_shl_TSMI.Text = "SHL";
            this.main_shl_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_slh_TSMI
            // 
            this.main_slh_TSMI.Name = "main_slh_TSMI";
            this.main_slh_TSMI.Size = new System.Drawing.Size(101, 22);
            this.main_slh_TSMI.Tag = "main-slh";
            this.main_slh_TSMI.Text = "SLH";
            this.main_slh_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_lhs_TSMI
            // 
            this.main_lhs_TSMI.Name = "main_lhs_TSMI";
            this.main_lhs_TSMI.Size = new System.Drawing.Size(101, 22);
            this.main_lhs_TSMI.Tag = "main-lhs";
            this.main_lhs_TSMI.Text = "LHS";
            this.main_lhs_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_lsh_TSMI
            // 
            this.main_lsh_TSMI.Name = "main_lsh_TSMI";
            this.main_lsh_TSMI.Size = new System.Drawing.Size(101, 22);
            this.main_lsh_TSMI.Tag = "main-lsh";
            this.main_lsh_TSMI.Text = "LSH";
            this.main_lsh_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_xyz
            // 
            this.main_xyz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_xyz_TSMI,
            this.main_xzy_TSMI,
            this.main_yxz_TSMI,
            this.main_yzx_TSMI,
            this.main_zxy_TSMI,
            this.main_zyx_TSMI});
            this.main_xyz.Name = "main_xyz";
            this.main_xyz.Size = new System.Drawing.Size(127, 22);
            this.main_xyz.Tag = "";
            this.main_xyz.Text = "XYZ";
            // 
            // main_xyz_TSMI
            // 
            this.main_xyz_TSMI.Name = "main_xyz_TSMI";
            this.main_xyz_TSMI.Size = new System.Drawing.Size(103, 22);
            this.main_xyz_TSMI.Tag = "main-xyz";
            this.main_xyz_TSMI.Text = "XYZ";
            this.main_xyz_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_xzy_TSMI
            // 
            this.main_xzy_TSMI.Name = "main_xzy_TSMI";
            this.main_xzy_TSMI.Size = new System.Drawing.Size(103, 22);
            this.main_xzy_TSMI.Tag = "main-xzy";
            this.main_xzy_TSMI.Text = "XZY";
            this.main_xzy_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_yxz_TSMI
            // 
            this.main_yxz_TSMI.Name = "main_yxz_TSMI";
            this.main_yxz_TSMI.Size = new System.Drawing.Size(103, 22);
            this.main_yxz_TSMI.Tag = "main-yxz";
            this.main_yxz_TSMI.Text = "YXZ";
            this.main_yxz_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_yzx_TSMI
            // 
            this.main_yzx_TSMI.Name = "main_yzx_TSMI";
            this.main_yzx_TSMI.Size = new System.Drawing.Size(103, 22);
            this.main_yzx_TSMI.Tag = "main-yzx";
            this.main_yzx_TSMI.Text = "YZX";
            this.main_yzx_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_zxy_TSMI
            // 
            this.main_zxy_TSMI.Name = "main_zxy_TSMI";
            this.main_zxy_TSMI.Size = new System.Drawing.Size(103, 22);
            this.main_zxy_TSMI.Tag = "main-zxy";
            this.main_zxy_TSMI.Text = "ZXY";
            this.main_zxy_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_zyx_TSMI
            // 
            this.main_zyx_TSMI.Name = "main_zyx_TSMI";
            this.main_zyx_TSMI.Size = new System.Drawing.Size(103, 22);
            this.main_zyx_TSMI.Tag = "main-zyx";
            this.main_zyx_TSMI.Text = "ZYX";
            this.main_zyx_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_cie_lab
            // 
            this.main_cie_lab.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_cie_lab_TSMI,
            this.main_cie_lba_TSMI,
            this.main_cie_alb_TSMI,
            this.main_cie_abl_TSMI,
            this.main_cie_bla_TSMI,
            this.main_cie_bal_TSMI});
            this.main_cie_lab.Name = "main_cie_lab";
            this.main_cie_lab.Size = new System.Drawing.Size(127, 22);
            this.main_cie_lab.Tag = "";
            this.main_cie_lab.Text = "CIE Lab";
            // 
            // main_cie_lab_TSMI
            // 
            this.main_cie_lab_TSMI.Name = "main_cie_lab_TSMI";
            this.main_cie_lab_TSMI.Size = new System.Drawing.Size(132, 22);
            this.main_cie_lab_TSMI.Tag = "main-cie-lab";
            this.main_cie_lab_TSMI.Text = "CIE_LAB";
            this.main_cie_lab_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_cie_lba_TSMI
            // 
            this.main_cie_lba_TSMI.Name = "main_cie_lba_TSMI";
            this.main_cie_lba_TSMI.Size = new System.Drawing.Size(132, 22);
            this.main_cie_lba_TSMI.Tag = "main-cie-lba";
            this.main_cie_lba_TSMI.Text = "CIE_LBA";
            this.main_cie_lba_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_cie_alb_TSMI
            // 
            this.main_cie_alb_TSMI.Name = "main_cie_alb_TSMI";
            this.main_cie_alb_TSMI.Size = new System.Drawing.Size(132, 22);
            this.main_cie_alb_TSMI.Tag = "main-cie-alb";
            this.main_cie_alb_TSMI.Text = "CIE_ALB";
            this.main_cie_alb_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_cie_abl_TSMI
            // 
            this.main_cie_abl_TSMI.Name = "main_cie_abl_TSMI";
            this.main_cie_abl_TSMI.Size = new System.Drawing.Size(132, 22);
            this.main_cie_abl_TSMI.Tag = "main-cie-abl";
            this.main_cie_abl_TSMI.Text = "CIE_ABL";
            this.main_cie_abl_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_cie_bla_TSMI
            // 
            this.main_cie_bla_TSMI.Name = "main_cie_bla_TSMI";
            this.main_cie_bla_TSMI.Size = new System.Drawing.Size(132, 22);
            this.main_cie_bla_TSMI.Tag = "main-cie-bla";
            this.main_cie_bla_TSMI.Text = "CIE_BLA";
            this.main_cie_bla_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_cie_bal_TSMI
            // 
            this.main_cie_bal_TSMI.Name = "main_cie_bal_TSMI";
            this.main_cie_bal_TSMI.Size = new System.Drawing.Size(132, 22);
            this.main_cie_bal_TSMI.Tag = "main-cie-bal";
            this.main_cie_bal_TSMI.Text = "CIE_BAL";
            this.main_cie_bal_TSMI.Click += new System.EventHandler(this.main_sort_menu_item_Click);
            // 
            // main_options
            // 
            this.main_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.main_clipboard_TSMI,
            this.color_metrics_MI,
            this.color_diference_MI,
            this.cursor_shape_MI,
            this.distinguish_chosen_MI,
            this.toolStripSeparator11,
            this.save_options_MI,
            this.restore_options_MI});
            this.main_options.Name = "main_options";
            this.main_options.Size = new System.Drawing.Size(69, 22);
            this.main_options.Tag = "main-options";
            this.main_options.Text = "Options";
            // 
            // main_clipboard_TSMI
            // 
            this.main_clipboard_TSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CLIPBOARD_ALL,
            this.CLIPBOARD_NAME,
            this.CLIPBOARD_RGB_DECIMAL,
            this.CLIPBOARD_RGB_HEXADECIMAL});
            this.main_clipboard_TSMI.Name = "main_clipboard_TSMI";
            this.main_clipboard_TSMI.Size = new System.Drawing.Size(196, 22);
            this.main_clipboard_TSMI.Text = "Clipboard";
            // 
            // CLIPBOARD_ALL
            // 
            this.CLIPBOARD_ALL.Name = "CLIPBOARD_ALL";
            this.CLIPBOARD_ALL.Size = new System.Drawing.Size(191, 22);
            this.CLIPBOARD_ALL.Text = "All";
            this.CLIPBOARD_ALL.Click += new System.EventHandler(this.clipboard_display_MI_Click);
            // 
            // CLIPBOARD_NAME
            // 
            this.CLIPBOARD_NAME.Name = "CLIPBOARD_NAME";
            this.CLIPBOARD_NAME.Size = new System.Drawing.Size(191, 22);
            this.CLIPBOARD_NAME.Text = "Name";
            this.CLIPBOARD_NAME.Click += new System.EventHandler(this.clipboard_display_MI_Click);
            // 
            // CLIPBOARD_RGB_DECIMAL
            // 
            this.CLIPBOARD_RGB_DECIMAL.Name = "CLIPBOARD_RGB_DECIMAL";
            this.CLIPBOARD_RGB_DECIMAL.Size = new System.Drawing.Size(191, 22);
            this.CLIPBOARD_RGB_DECIMAL.Text = "RGB Decimal";
            this.CLIPBOARD_RGB_DECIMAL.Click += new System.EventHandler(this.clipboard_display_MI_Click);
            // 
            // CLIPBOARD_RGB_HEXADECIMAL
            // 
            this.CLIPBOARD_RGB_HEXADECIMAL.Name = "CLIPBOARD_RGB_HEXADECIMAL";
            this.CLIPBOARD_RGB_HEXADECIMAL.Size = new System.Drawing.Size(191, 22);
            this.CLIPBOARD_RGB_HEXADECIMAL.Text = "RGB Hexadecimal";
            this.CLIPBOARD_RGB_HEXADECIMAL.Click += new System.EventHandler(this.clipboard_display_MI_Click);
            // 
            // color_metrics_MI
            // 
            this.color_metrics_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ON_CLICK,
            this.ON_HOVER,
            this.ON_TAB,
            this.toolStripSeparator12,
            this.ON_ALL});
            this.color_metrics_MI.Name = "color_metrics_MI";
            this.color_metrics_MI.Size = new System.Drawing.Size(196, 22);
            this.color_metrics_MI.Text = "Color Metrics";
            // 
            // ON_CLICK
            // 
            this.ON_CLICK.Name = "ON_CLICK";
            this.ON_CLICK.Size = new System.Drawing.Size(186, 22);
            this.ON_CLICK.Text = "Display on Click";
            this.ON_CLICK.Click += new System.EventHandler(this.display_metrics_Click);
            // 
            // ON_HOVER
            // 
            this.ON_HOVER.Name = "ON_HOVER";
            this.ON_HOVER.Size = new System.Drawing.Size(186, 22);
            this.ON_HOVER.Text = "Display on Hover";
            this.ON_HOVER.Click += new System.EventHandler(this.display_metrics_Click);
            // 
            // ON_TAB
            // 
            this.ON_TAB.Name = "ON_TAB";
            this.ON_TAB.Size = new System.Drawing.Size(186, 22);
            this.ON_TAB.Text = "Display on TAB";
            this.ON_TAB.Click += new System.EventHandler(this.display_metrics_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(183, 6);
            // 
            // ON_ALL
            // 
            this.ON_ALL.Name = "ON_ALL";
            this.ON_ALL.Size = new System.Drawing.Size(186, 22);
            this.ON_ALL.Text = "Display on All";
            this.ON_ALL.Click += new System.EventHandler(this.display_metrics_Click);
            // 
            // color_diference_MI
            // 
            this.color_diference_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delta_RGB,
            this.delta_E,
            this.delta_E_1994,
            this.delta_E_2000});
            this.color_diference_MI.Name = "color_diference_MI";
            this.color_diference_MI.Size = new System.Drawing.Size(196, 22);
            this.color_diference_MI.Text = "Color Difference";
            // 
            // delta_RGB
            // 
            this.delta_RGB.Name = "delta_RGB";
            this.delta_RGB.Size = new System.Drawing.Size(159, 22);
            this.delta_RGB.Text = "Delta RGB";
            this.delta_RGB.Click += new System.EventHandler(this.color_difference_Click);
            // 
            // delta_E
            // 
            this.delta_E.Name = "delta_E";
            this.delta_E.Size = new System.Drawing.Size(159, 22);
            this.delta_E.Text = "Delta E";
            this.delta_E.Click += new System.EventHandler(this.color_difference_Click);
            // 
            // delta_E_1994
            // 
            this.delta_E_1994.Name = "delta_E_1994";
            this.delta_E_1994.Size = new System.Drawing.Size(159, 22);
            this.delta_E_1994.Text = "Delta E 1994";
            this.delta_E_1994.Click += new System.EventHandler(this.color_difference_Click);
            // 
            // delta_E_2000
            // 
            this.delta_E_2000.Name = "delta_E_2000";
            this.delta_E_2000.Size = new System.Drawing.Size(159, 22);
            this.delta_E_2000.Text = "Delta E 2000";
            this.delta_E_2000.Click += new System.EventHandler(this.color_difference_Click);
            // 
            // cursor_shape_MI
            // 
            this.cursor_shape_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CROSS,
            this.RETICULE});
            this.cursor_shape_MI.Name = "cursor_shape_MI";
            this.cursor_shape_MI.Size = new System.Drawing.Size(196, 22);
            this.cursor_shape_MI.Text = "Cursor Shape";
            // 
            // CROSS
            // 
            this.CROSS.Name = "CROSS";
            this.CROSS.Size = new System.Drawing.Size(125, 22);
            this.CROSS.Text = "Cross";
            this.CROSS.Click += new System.EventHandler(this.cursor_choice_Click);
            // 
            // RETICULE
            // 
            this.RETICULE.Name = "RETICULE";
            this.RETICULE.Size = new System.Drawing.Size(125, 22);
            this.RETICULE.Text = "Reticule";
            this.RETICULE.Click += new System.EventHandler(this.cursor_choice_Click);
            // 
            // distinguish_chosen_MI
            // 
            this.distinguish_chosen_MI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NONE,
            this.BORDER,
            this.MOVING});
            this.distinguish_chosen_MI.Name = "distinguish_chosen_MI";
            this.distinguish_chosen_MI.Size = new System.Drawing.Size(196, 22);
            this.distinguish_chosen_MI.Text = "Distinguish Chosen";
            // 
            // NONE
            // 
            this.NONE.Name = "NONE";
            this.NONE.Size = new System.Drawing.Size(122, 22);
            this.NONE.Text = "None";
            this.NONE.Click += new System.EventHandler(this.distinguish_chosen_MI_Click);
            // 
            // BORDER
            // 
            this.BORDER.Name = "BORDER";
            this.BORDER.Size = new System.Drawing.Size(122, 22);
            this.BORDER.Text = "Border";
            this.BORDER.Click += new System.EventHandler(this.distinguish_chosen_MI_Click);
            // 
            // MOVING
            // 
            this.MOVING.Name = "MOVING";
            this.MOVING.Size = new System.Drawing.Size(122, 22);
            this.MOVING.Text = "Moving";
            this.MOVING.Click += new System.EventHandler(this.distinguish_chosen_MI_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(193, 6);
            // 
            // save_options_MI
            // 
            this.save_options_MI.Name = "save_options_MI";
            this.save_options_MI.Size = new System.Drawing.Size(196, 22);
            this.save_options_MI.Text = "Save Options";
            this.save_options_MI.Click += new System.EventHandler(this.save_options_MI_Click);
            // 
            // restore_options_MI
            // 
            this.restore_options_MI.Name = "restore_options_MI";
            this.restore_options_MI.Size = new System.Drawing.Size(196, 22);
            this.restore_options_MI.Text = "Restore Options";
            this.restore_options_MI.Click += new System.EventHandler(this.restore_options_MI_Click);
            // 
            // main_help
            // 
            this.main_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.known_colors_palette_help_MI,
            this.about_MI});
            this.main_help.Name = "main_help";
            this.main_help.Size = new System.Drawing.Size(48, 22);
            this.main_help.Tag = "main-help";
            this.main_help.Text = "Help";
            // 
            // known_colors_palette_help_MI
            // 
            this.known_colors_palette_help_MI.Name = "known_colors_palette_help_MI";
            this.known_colors_palette_help_MI.Size = new System.Drawing.Size(238, 22);
            this.known_colors_palette_help_MI.Text = "Known Color Palette Help";
            this.known_colors_palette_help_MI.Click += new System.EventHandler(this.known_colors_palette_help_MI_Click);
            // 
            // about_MI
            // 
            this.about_MI.Name = "about_MI";
            this.about_MI.Size = new System.Drawing.Size(238, 22);
            this.about_MI.Text = "About";
            this.about_MI.Click += new System.EventHandler(this.about_MI_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.about_MI_Click);
            // 
            // save_to_clipboard_MI
            // 
            this.save_to_clipboard_MI.Name = "save_to_clipboard_MI";
            this.save_to_clipboard_MI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.save_to_clipboard_MI.Size = new System.Drawing.Size(237, 22);
            this.save_to_clipboard_MI.Text = "Save to Clipboard";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(234, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(234, 6);
            // 
            // exit_MI
            // 
            this.exit_MI.Name = "exit_MI";
            this.exit_MI.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.exit_MI.Size = new System.Drawing.Size(237, 22);
            this.exit_MI.Text = "Exit";
            this.exit_MI.Click += new System.EventHandler(this.exit_BUT_Click);
            // 
            // sort_MI
            // 
            this.sort_MI.Name = "sort_MI";
            this.sort_MI.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 20);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KnownColorsPalette_help_MI,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // KnownColorsPalette_help_MI
            // 
            this.KnownColorsPalette_help_MI.Name = "KnownColorsPalette_help_MI";
            this.KnownColorsPalette_help_MI.Size = new System.Drawing.Size(238, 22);
            this.KnownColorsPalette_help_MI.Text = "Known Color Palette Help";
            // 
            // context_menu_CMS
            // 
            this.context_menu_CMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.context_save_TSMI,
            this.toolStripSeparator4,
            this.context_name_TSMI,
            this.context_rgb_TSMI,
            this.context_hsl_TSMI,
            this.context_xyz_TSMI,
            this.context_cie_lab_TSMI,
            this.toolStripSeparator3,
            this.context_on_top_TSMI});
            this.context_menu_CMS.Name = "contextMenuStrip1";
            this.context_menu_CMS.Size = new System.Drawing.Size(190, 170);
            this.context_menu_CMS.Tag = "context-menu";
            // 
            // context_save_TSMI
            // 
            this.context_save_TSMI.Name = "context_save_TSMI";
            this.context_save_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_save_TSMI.Tag = "context-save";
            this.context_save_TSMI.Text = "Save to Clipboard";
            this.context_save_TSMI.Click += new System.EventHandler(this.place_color_on_clipboard);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // context_name_TSMI
            // 
            this.context_name_TSMI.Name = "context_name_TSMI";
            this.context_name_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_name_TSMI.Tag = "context-name";
            this.context_name_TSMI.Text = "Sort by Name";
            this.context_name_TSMI.Click += new System.EventHandler(this.context_sort_menu_item_Click);
            // 
            // context_rgb_TSMI
            // 
            this.context_rgb_TSMI.Name = "context_rgb_TSMI";
            this.context_rgb_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_rgb_TSMI.Tag = "context-rgb";
            this.context_rgb_TSMI.Text = "Sort by RGB";
            this.context_rgb_TSMI.Click += new System.EventHandler(this.context_sort_menu_item_Click);
            // 
            // context_hsl_TSMI
            // 
            this.context_hsl_TSMI.AutoSize = false;
            this.context_hsl_TSMI.Name = "context_hsl_TSMI";
            this.context_hsl_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_hsl_TSMI.Tag = "context-hsl";
            this.context_hsl_TSMI.Text = "Sort by HSL";
            this.context_hsl_TSMI.Click += new System.EventHandler(this.context_sort_menu_item_Click);
            // 
            // context_xyz_TSMI
            // 
            this.context_xyz_TSMI.Name = "context_xyz_TSMI";
            this.context_xyz_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_xyz_TSMI.Tag = "context-xyz";
            this.context_xyz_TSMI.Text = "Sort by XYZ";
            this.context_xyz_TSMI.Click += new System.EventHandler(this.context_sort_menu_item_Click);
            // 
            // context_cie_lab_TSMI
            // 
            this.context_cie_lab_TSMI.Name = "context_cie_lab_TSMI";
            this.context_cie_lab_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_cie_lab_TSMI.Tag = "context-cie-lab";
            this.context_cie_lab_TSMI.Text = "Sort by CIE";
            this.context_cie_lab_TSMI.Click += new System.EventHandler(this.context_sort_menu_item_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(186, 6);
            // 
            // context_on_top_TSMI
            // 
            this.context_on_top_TSMI.Name = "context_on_top_TSMI";
            this.context_on_top_TSMI.Size = new System.Drawing.Size(189, 22);
            this.context_on_top_TSMI.Tag = "context-on-top";
            this.context_on_top_TSMI.Text = "Keep on Top";
            this.context_on_top_TSMI.Click += new System.EventHandler(this.keep_on_top_MI_Click);
            // 
            // color_picker_LAB
            // 
            this.color_picker_LAB.AutoSize = true;
            this.color_picker_LAB.Location = new System.Drawing.Point(23, 25);
            this.color_picker_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.color_picker_LAB.Name = "color_picker_LAB";
            this.color_picker_LAB.Size = new System.Drawing.Size(84, 17);
            this.color_picker_LAB.TabIndex = 171;
            this.color_picker_LAB.Text = "Color Picker";
            // 
            // color_picker_BUT
            // 
            this.color_picker_BUT.Location = new System.Drawing.Point(116, 21);
            this.color_picker_BUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.color_picker_BUT.Name = "color_picker_BUT";
            this.color_picker_BUT.Size = new System.Drawing.Size(24, 22);
            this.color_picker_BUT.TabIndex = 170;
            this.color_picker_BUT.TabStop = false;
            this.color_picker_BUT.UseVisualStyleBackColor = true;
            this.color_picker_BUT.Click += new System.EventHandler(this.color_picker_BUT_Click);
            // 
            // closest_B_LAB
            // 
            this.closest_B_LAB.AutoSize = true;
            this.closest_B_LAB.Location = new System.Drawing.Point(21, 153);
            this.closest_B_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.closest_B_LAB.Name = "closest_B_LAB";
            this.closest_B_LAB.Size = new System.Drawing.Size(17, 17);
            this.closest_B_LAB.TabIndex = 2;
            this.closest_B_LAB.Text = "B";
            // 
            // closest_G_LAB
            // 
            this.closest_G_LAB.AutoSize = true;
            this.closest_G_LAB.Location = new System.Drawing.Point(21, 124);
            this.closest_G_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.closest_G_LAB.Name = "closest_G_LAB";
            this.closest_G_LAB.Size = new System.Drawing.Size(19, 17);
            this.closest_G_LAB.TabIndex = 1;
            this.closest_G_LAB.Text = "G";
            // 
            // closest_R_LAB
            // 
            this.closest_R_LAB.AutoSize = true;
            this.closest_R_LAB.Location = new System.Drawing.Point(21, 95);
            this.closest_R_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.closest_R_LAB.Name = "closest_R_LAB";
            this.closest_R_LAB.Size = new System.Drawing.Size(18, 17);
            this.closest_R_LAB.TabIndex = 0;
            this.closest_R_LAB.Text = "R";
            // 
            // find_closest_BUT
            // 
            this.find_closest_BUT.Location = new System.Drawing.Point(29, 213);
            this.find_closest_BUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.find_closest_BUT.Name = "find_closest_BUT";
            this.find_closest_BUT.Size = new System.Drawing.Size(100, 28);
            this.find_closest_BUT.TabIndex = 6;
            this.find_closest_BUT.TabStop = false;
            this.find_closest_BUT.Tag = "find-closest";
            this.find_closest_BUT.Text = "Find Closest";
            this.find_closest_BUT.UseVisualStyleBackColor = true;
            this.find_closest_BUT.Click += new System.EventHandler(this.find_closest_BUT_Click);
            // 
            // closest_B_hexadecimal_TB
            // 
            this.closest_B_hexadecimal_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closest_B_hexadecimal_TB.Location = new System.Drawing.Point(104, 150);
            this.closest_B_hexadecimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closest_B_hexadecimal_TB.MaxLength = 2;
            this.closest_B_hexadecimal_TB.Name = "closest_B_hexadecimal_TB";
            this.closest_B_hexadecimal_TB.ReadOnly = true;
            this.closest_B_hexadecimal_TB.Size = new System.Drawing.Size(32, 23);
            this.closest_B_hexadecimal_TB.TabIndex = 5;
            this.closest_B_hexadecimal_TB.TabStop = false;
            // 
            // closest_G_hexadecimal_TB
            // 
            this.closest_G_hexadecimal_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closest_G_hexadecimal_TB.Location = new System.Drawing.Point(104, 121);
            this.closest_G_hexadecimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closest_G_hexadecimal_TB.MaxLength = 2;
            this.closest_G_hexadecimal_TB.Name = "closest_G_hexadecimal_TB";
            this.closest_G_hexadecimal_TB.ReadOnly = true;
            this.closest_G_hexadecimal_TB.Size = new System.Drawing.Size(32, 23);
            this.closest_G_hexadecimal_TB.TabIndex = 4;
            this.closest_G_hexadecimal_TB.TabStop = false;
            // 
            // closest_R_hexadecimal_TB
            // 
            this.closest_R_hexadecimal_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closest_R_hexadecimal_TB.Location = new System.Drawing.Point(104, 92);
            this.closest_R_hexadecimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closest_R_hexadecimal_TB.MaxLength = 2;
            this.closest_R_hexadecimal_TB.Name = "closest_R_hexadecimal_TB";
            this.closest_R_hexadecimal_TB.ReadOnly = true;
            this.closest_R_hexadecimal_TB.Size = new System.Drawing.Size(32, 23);
            this.closest_R_hexadecimal_TB.TabIndex = 3;
            this.closest_R_hexadecimal_TB.TabStop = false;
            // 
            // closest_B_decimal_TB
            // 
            this.closest_B_decimal_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closest_B_decimal_TB.Location = new System.Drawing.Point(45, 150);
            this.closest_B_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closest_B_decimal_TB.MaxLength = 3;
            this.closest_B_decimal_TB.Name = "closest_B_decimal_TB";
            this.closest_B_decimal_TB.ReadOnly = true;
            this.closest_B_decimal_TB.Size = new System.Drawing.Size(41, 23);
            this.closest_B_decimal_TB.TabIndex = 162;
            this.closest_B_decimal_TB.TabStop = false;
            // 
            // closest_G_decimal_TB
            // 
            this.closest_G_decimal_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closest_G_decimal_TB.Location = new System.Drawing.Point(45, 121);
            this.closest_G_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closest_G_decimal_TB.MaxLength = 3;
            this.closest_G_decimal_TB.Name = "closest_G_decimal_TB";
            this.closest_G_decimal_TB.ReadOnly = true;
            this.closest_G_decimal_TB.Size = new System.Drawing.Size(41, 23);
            this.closest_G_decimal_TB.TabIndex = 161;
            this.closest_G_decimal_TB.TabStop = false;
            // 
            // hex_LAB
            // 
            this.hex_LAB.AutoSize = true;
            this.hex_LAB.Location = new System.Drawing.Point(101, 72);
            this.hex_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.hex_LAB.Name = "hex_LAB";
            this.hex_LAB.Size = new System.Drawing.Size(32, 17);
            this.hex_LAB.TabIndex = 160;
            this.hex_LAB.Text = "Hex";
            // 
            // decimal_LAB
            // 
            this.decimal_LAB.AutoSize = true;
            this.decimal_LAB.Location = new System.Drawing.Point(37, 72);
            this.decimal_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.decimal_LAB.Name = "decimal_LAB";
            this.decimal_LAB.Size = new System.Drawing.Size(58, 17);
            this.decimal_LAB.TabIndex = 0;
            this.decimal_LAB.Text = "Decimal";
            // 
            // closest_R_decimal_TB
            // 
            this.closest_R_decimal_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closest_R_decimal_TB.Location = new System.Drawing.Point(45, 92);
            this.closest_R_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.closest_R_decimal_TB.MaxLength = 3;
            this.closest_R_decimal_TB.Name = "closest_R_decimal_TB";
            this.closest_R_decimal_TB.ReadOnly = true;
            this.closest_R_decimal_TB.Size = new System.Drawing.Size(41, 23);
            this.closest_R_decimal_TB.TabIndex = 158;
            this.closest_R_decimal_TB.TabStop = false;
            // 
            // known_HSL_lightness_decimal_TB
            // 
            this.known_HSL_lightness_decimal_TB.Location = new System.Drawing.Point(155, 126);
            this.known_HSL_lightness_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_HSL_lightness_decimal_TB.Name = "known_HSL_lightness_decimal_TB";
            this.known_HSL_lightness_decimal_TB.ReadOnly = true;
            this.known_HSL_lightness_decimal_TB.Size = new System.Drawing.Size(53, 22);
            this.known_HSL_lightness_decimal_TB.TabIndex = 173;
            this.known_HSL_lightness_decimal_TB.TabStop = false;
            this.known_HSL_lightness_decimal_TB.Text = "90.2";
            // 
            // known_HSL_saturation_decimal_TB
            // 
            this.known_HSL_saturation_decimal_TB.Location = new System.Drawing.Point(155, 92);
            this.known_HSL_saturation_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_HSL_saturation_decimal_TB.Name = "known_HSL_saturation_decimal_TB";
            this.known_HSL_saturation_decimal_TB.ReadOnly = true;
            this.known_HSL_saturation_decimal_TB.Size = new System.Drawing.Size(53, 22);
            this.known_HSL_saturation_decimal_TB.TabIndex = 172;
            this.known_HSL_saturation_decimal_TB.TabStop = false;
            this.known_HSL_saturation_decimal_TB.Text = "80.0";
            // 
            // known_HSL_hue_decimal_TB
            // 
            this.known_HSL_hue_decimal_TB.Location = new System.Drawing.Point(155, 58);
            this.known_HSL_hue_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_HSL_hue_decimal_TB.Name = "known_HSL_hue_decimal_TB";
            this.known_HSL_hue_decimal_TB.ReadOnly = true;
            this.known_HSL_hue_decimal_TB.Size = new System.Drawing.Size(53, 22);
            this.known_HSL_hue_decimal_TB.TabIndex = 171;
            this.known_HSL_hue_decimal_TB.TabStop = false;
            this.known_HSL_hue_decimal_TB.Text = "60.0";
            // 
            // light_LAB
            // 
            this.light_LAB.AutoSize = true;
            this.light_LAB.Location = new System.Drawing.Point(115, 129);
            this.light_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.light_LAB.Name = "light_LAB";
            this.light_LAB.Size = new System.Drawing.Size(39, 17);
            this.light_LAB.TabIndex = 170;
            this.light_LAB.Text = "Light";
            // 
            // sat_LAB
            // 
            this.sat_LAB.AutoSize = true;
            this.sat_LAB.Location = new System.Drawing.Point(124, 95);
            this.sat_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sat_LAB.Name = "sat_LAB";
            this.sat_LAB.Size = new System.Drawing.Size(29, 17);
            this.sat_LAB.TabIndex = 169;
            this.sat_LAB.Text = "Sat";
            // 
            // hue_LAB
            // 
            this.hue_LAB.AutoSize = true;
            this.hue_LAB.Location = new System.Drawing.Point(119, 61);
            this.hue_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.hue_LAB.Name = "hue_LAB";
            this.hue_LAB.Size = new System.Drawing.Size(34, 17);
            this.hue_LAB.TabIndex = 168;
            this.hue_LAB.Text = "Hue";
            // 
            // known_color_RGB_B_hexadecimal_TB
            // 
            this.known_color_RGB_B_hexadecimal_TB.Location = new System.Drawing.Point(73, 126);
            this.known_color_RGB_B_hexadecimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_B_hexadecimal_TB.Name = "known_color_RGB_B_hexadecimal_TB";
            this.known_color_RGB_B_hexadecimal_TB.ReadOnly = true;
            this.known_color_RGB_B_hexadecimal_TB.Size = new System.Drawing.Size(32, 22);
            this.known_color_RGB_B_hexadecimal_TB.TabIndex = 156;
            this.known_color_RGB_B_hexadecimal_TB.TabStop = false;
            this.known_color_RGB_B_hexadecimal_TB.Text = "D2";
            // 
            // known_color_RGB_G_hexadecimal_TB
            // 
            this.known_color_RGB_G_hexadecimal_TB.Location = new System.Drawing.Point(73, 92);
            this.known_color_RGB_G_hexadecimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_G_hexadecimal_TB.Name = "known_color_RGB_G_hexadecimal_TB";
            this.known_color_RGB_G_hexadecimal_TB.ReadOnly = true;
            this.known_color_RGB_G_hexadecimal_TB.Size = new System.Drawing.Size(32, 22);
            this.known_color_RGB_G_hexadecimal_TB.TabIndex = 155;
            this.known_color_RGB_G_hexadecimal_TB.TabStop = false;
            this.known_color_RGB_G_hexadecimal_TB.Text = "FA";
            // 
            // known_color_RGB_R_hexadecimal_TB
            // 
            this.known_color_RGB_R_hexadecimal_TB.Location = new System.Drawing.Point(73, 58);
            this.known_color_RGB_R_hexadecimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_R_hexadecimal_TB.Name = "known_color_RGB_R_hexadecimal_TB";
            this.known_color_RGB_R_hexadecimal_TB.ReadOnly = true;
            this.known_color_RGB_R_hexadecimal_TB.Size = new System.Drawing.Size(32, 22);
            this.known_color_RGB_R_hexadecimal_TB.TabIndex = 154;
            this.known_color_RGB_R_hexadecimal_TB.TabStop = false;
            this.known_color_RGB_R_hexadecimal_TB.Text = "FA";
            // 
            // known_color_RGB_G_decimal_TB
            // 
            this.known_color_RGB_G_decimal_TB.Location = new System.Drawing.Point(24, 92);
            this.known_color_RGB_G_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_G_decimal_TB.Name = "known_color_RGB_G_decimal_TB";
            this.known_color_RGB_G_decimal_TB.ReadOnly = true;
            this.known_color_RGB_G_decimal_TB.Size = new System.Drawing.Size(41, 22);
            this.known_color_RGB_G_decimal_TB.TabIndex = 150;
            this.known_color_RGB_G_decimal_TB.TabStop = false;
            this.known_color_RGB_G_decimal_TB.Text = "250";
            // 
            // known_B_LAB
            // 
            this.known_B_LAB.AutoSize = true;
            this.known_B_LAB.Location = new System.Drawing.Point(1, 129);
            this.known_B_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.known_B_LAB.Name = "known_B_LAB";
            this.known_B_LAB.Size = new System.Drawing.Size(17, 17);
            this.known_B_LAB.TabIndex = 153;
            this.known_B_LAB.Text = "B";
            // 
            // known_R_LAB
            // 
            this.known_R_LAB.AutoSize = true;
            this.known_R_LAB.Location = new System.Drawing.Point(1, 61);
            this.known_R_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.known_R_LAB.Name = "known_R_LAB";
            this.known_R_LAB.Size = new System.Drawing.Size(18, 17);
            this.known_R_LAB.TabIndex = 149;
            this.known_R_LAB.Text = "R";
            // 
            // known_G_LAB
            // 
            this.known_G_LAB.AutoSize = true;
            this.known_G_LAB.Location = new System.Drawing.Point(1, 95);
            this.known_G_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.known_G_LAB.Name = "known_G_LAB";
            this.known_G_LAB.Size = new System.Drawing.Size(19, 17);
            this.known_G_LAB.TabIndex = 151;
            this.known_G_LAB.Text = "G";
            // 
            // known_color_RGB_TB
            // 
            this.known_color_RGB_TB.Location = new System.Drawing.Point(350, 24);
            this.known_color_RGB_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_TB.Name = "known_color_RGB_TB";
            this.known_color_RGB_TB.ReadOnly = true;
            this.known_color_RGB_TB.Size = new System.Drawing.Size(72, 22);
            this.known_color_RGB_TB.TabIndex = 158;
            this.known_color_RGB_TB.TabStop = false;
            this.known_color_RGB_TB.Text = "#FAFAD2";
            // 
            // known_color_RGB_R_decimal_TB
            // 
            this.known_color_RGB_R_decimal_TB.Location = new System.Drawing.Point(24, 58);
            this.known_color_RGB_R_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_R_decimal_TB.Name = "known_color_RGB_R_decimal_TB";
            this.known_color_RGB_R_decimal_TB.ReadOnly = true;
            this.known_color_RGB_R_decimal_TB.Size = new System.Drawing.Size(41, 22);
            this.known_color_RGB_R_decimal_TB.TabIndex = 147;
            this.known_color_RGB_R_decimal_TB.TabStop = false;
            this.known_color_RGB_R_decimal_TB.Text = "250";
            // 
            // known_color_RGB_B_decimal_TB
            // 
            this.known_color_RGB_B_decimal_TB.Location = new System.Drawing.Point(24, 126);
            this.known_color_RGB_B_decimal_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_RGB_B_decimal_TB.Name = "known_color_RGB_B_decimal_TB";
            this.known_color_RGB_B_decimal_TB.ReadOnly = true;
            this.known_color_RGB_B_decimal_TB.Size = new System.Drawing.Size(41, 22);
            this.known_color_RGB_B_decimal_TB.TabIndex = 152;
            this.known_color_RGB_B_decimal_TB.TabStop = false;
            this.known_color_RGB_B_decimal_TB.Text = "210";
            // 
            // known_GB
            // 
            this.known_GB.Controls.Add(this.X_LAB);
            this.known_GB.Controls.Add(this.known_color_Z_TB);
            this.known_GB.Controls.Add(this.known_color_Y_TB);
            this.known_GB.Controls.Add(this.Z_LAB);
            this.known_GB.Controls.Add(this.Y_LAB);
            this.known_GB.Controls.Add(this.known_color_X_TB);
            this.known_GB.Controls.Add(this.known_CIELAB_b_TB);
            this.known_GB.Controls.Add(this.known_CIELAB_a_TB);
            this.known_GB.Controls.Add(this.CIE_b_LAB);
            this.known_GB.Controls.Add(this.CIE_a_LAB);
            this.known_GB.Controls.Add(this.known_CIELAB_L_TB);
            this.known_GB.Controls.Add(this.CIE_L_LAB);
            this.known_GB.Controls.Add(this.known_color_RGB_R_hexadecimal_TB);
            this.known_GB.Controls.Add(this.known_color_to_clipboard_BUT);
            this.known_GB.Controls.Add(this.known_HSL_lightness_decimal_TB);
            this.known_GB.Controls.Add(this.known_color_RGB_G_decimal_TB);
            this.known_GB.Controls.Add(this.known_B_LAB);
            this.known_GB.Controls.Add(this.known_R_LAB);
            this.known_GB.Controls.Add(this.known_color_RGB_G_hexadecimal_TB);
            this.known_GB.Controls.Add(this.known_HSL_saturation_decimal_TB);
            this.known_GB.Controls.Add(this.known_G_LAB);
            this.known_GB.Controls.Add(this.known_color_RGB_TB);
            this.known_GB.Controls.Add(this.known_color_RGB_B_hexadecimal_TB);
            this.known_GB.Controls.Add(this.known_HSL_hue_decimal_TB);
            this.known_GB.Controls.Add(this.known_color_RGB_R_decimal_TB);
            this.known_GB.Controls.Add(this.hue_LAB);
            this.known_GB.Controls.Add(this.known_color_RGB_B_decimal_TB);
            this.known_GB.Controls.Add(this.sat_LAB);
            this.known_GB.Controls.Add(this.light_LAB);
            this.known_GB.Controls.Add(this.known_color_name_TB);
            this.known_GB.Location = new System.Drawing.Point(12, 37);
            this.known_GB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_GB.Name = "known_GB";
            this.known_GB.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_GB.Size = new System.Drawing.Size(431, 160);
            this.known_GB.TabIndex = 174;
            this.known_GB.TabStop = false;
            this.known_GB.Text = "Color Metrics";
            // 
            // X_LAB
            // 
            this.X_LAB.AutoSize = true;
            this.X_LAB.Location = new System.Drawing.Point(226, 61);
            this.X_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.X_LAB.Name = "X_LAB";
            this.X_LAB.Size = new System.Drawing.Size(17, 17);
            this.X_LAB.TabIndex = 188;
            this.X_LAB.Text = "X";
            // 
            // known_color_Z_TB
            // 
            this.known_color_Z_TB.Location = new System.Drawing.Point(245, 126);
            this.known_color_Z_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_Z_TB.Name = "known_color_Z_TB";
            this.known_color_Z_TB.ReadOnly = true;
            this.known_color_Z_TB.Size = new System.Drawing.Size(72, 22);
            this.known_color_Z_TB.TabIndex = 187;
            this.known_color_Z_TB.TabStop = false;
            this.known_color_Z_TB.Text = "74.488";
            // 
            // known_color_Y_TB
            // 
            this.known_color_Y_TB.Location = new System.Drawing.Point(245, 92);
            this.known_color_Y_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_Y_TB.Name = "known_color_Y_TB";
            this.known_color_Y_TB.ReadOnly = true;
            this.known_color_Y_TB.Size = new System.Drawing.Size(72, 22);
            this.known_color_Y_TB.TabIndex = 186;
            this.known_color_Y_TB.TabStop = false;
            this.known_color_Y_TB.Text = "93.349";
            // 
            // Z_LAB
            // 
            this.Z_LAB.AutoSize = true;
            this.Z_LAB.Location = new System.Drawing.Point(226, 129);
            this.Z_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Z_LAB.Name = "Z_LAB";
            this.Z_LAB.Size = new System.Drawing.Size(17, 17);
            this.Z_LAB.TabIndex = 185;
            this.Z_LAB.Text = "Z";
            // 
            // Y_LAB
            // 
            this.Y_LAB.AutoSize = true;
            this.Y_LAB.Location = new System.Drawing.Point(226, 95);
            this.Y_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Y_LAB.Name = "Y_LAB";
            this.Y_LAB.Size = new System.Drawing.Size(17, 17);
            this.Y_LAB.TabIndex = 184;
            this.Y_LAB.Text = "Y";
            // 
            // known_color_X_TB
            // 
            this.known_color_X_TB.Location = new System.Drawing.Point(245, 58);
            this.known_color_X_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_color_X_TB.Name = "known_color_X_TB";
            this.known_color_X_TB.ReadOnly = true;
            this.known_color_X_TB.Size = new System.Drawing.Size(72, 22);
            this.known_color_X_TB.TabIndex = 183;
            this.known_color_X_TB.TabStop = false;
            this.known_color_X_TB.Text = "85.242";
            // 
            // known_CIELAB_b_TB
            // 
            this.known_CIELAB_b_TB.Location = new System.Drawing.Point(350, 126);
            this.known_CIELAB_b_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_CIELAB_b_TB.Name = "known_CIELAB_b_TB";
            this.known_CIELAB_b_TB.ReadOnly = true;
            this.known_CIELAB_b_TB.Size = new System.Drawing.Size(72, 22);
            this.known_CIELAB_b_TB.TabIndex = 181;
            this.known_CIELAB_b_TB.TabStop = false;
            this.known_CIELAB_b_TB.Text = "19.237";
            // 
            // known_CIELAB_a_TB
            // 
            this.known_CIELAB_a_TB.Location = new System.Drawing.Point(350, 92);
            this.known_CIELAB_a_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_CIELAB_a_TB.Name = "known_CIELAB_a_TB";
            this.known_CIELAB_a_TB.ReadOnly = true;
            this.known_CIELAB_a_TB.Size = new System.Drawing.Size(72, 22);
            this.known_CIELAB_a_TB.TabIndex = 180;
            this.known_CIELAB_a_TB.TabStop = false;
            this.known_CIELAB_a_TB.Text = "-6.480";
            // 
            // CIE_b_LAB
            // 
            this.CIE_b_LAB.AutoSize = true;
            this.CIE_b_LAB.Location = new System.Drawing.Point(330, 129);
            this.CIE_b_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CIE_b_LAB.Name = "CIE_b_LAB";
            this.CIE_b_LAB.Size = new System.Drawing.Size(16, 17);
            this.CIE_b_LAB.TabIndex = 179;
            this.CIE_b_LAB.Text = "b";
            // 
            // CIE_a_LAB
            // 
            this.CIE_a_LAB.AutoSize = true;
            this.CIE_a_LAB.Location = new System.Drawing.Point(330, 95);
            this.CIE_a_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CIE_a_LAB.Name = "CIE_a_LAB";
            this.CIE_a_LAB.Size = new System.Drawing.Size(16, 17);
            this.CIE_a_LAB.TabIndex = 178;
            this.CIE_a_LAB.Text = "a";
            // 
            // known_CIELAB_L_TB
            // 
            this.known_CIELAB_L_TB.Location = new System.Drawing.Point(350, 58);
            this.known_CIELAB_L_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.known_CIELAB_L_TB.Name = "known_CIELAB_L_TB";
            this.known_CIELAB_L_TB.ReadOnly = true;
            this.known_CIELAB_L_TB.Size = new System.Drawing.Size(72, 22);
            this.known_CIELAB_L_TB.TabIndex = 177;
            this.known_CIELAB_L_TB.TabStop = false;
            this.known_CIELAB_L_TB.Text = "97.369";
            // 
            // CIE_L_LAB
            // 
            this.CIE_L_LAB.AutoSize = true;
            this.CIE_L_LAB.Location = new System.Drawing.Point(330, 61);
            this.CIE_L_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CIE_L_LAB.Name = "CIE_L_LAB";
            this.CIE_L_LAB.Size = new System.Drawing.Size(16, 17);
            this.CIE_L_LAB.TabIndex = 176;
            this.CIE_L_LAB.Text = "L";
            // 
            // find_closest_to_GB
            // 
            this.find_closest_to_GB.Controls.Add(this.closest_color_to_clipboard_BUT);
            this.find_closest_to_GB.Controls.Add(this.closest_RGB_TB);
            this.find_closest_to_GB.Controls.Add(this.mouse_over_LAB);
            this.find_closest_to_GB.Controls.Add(this.mouse_over_BUT);
            this.find_closest_to_GB.Controls.Add(this.color_picker_LAB);
            this.find_closest_to_GB.Controls.Add(this.closest_B_hexadecimal_TB);
            this.find_closest_to_GB.Controls.Add(this.closest_G_hexadecimal_TB);
            this.find_closest_to_GB.Controls.Add(this.color_picker_BUT);
            this.find_closest_to_GB.Controls.Add(this.find_closest_BUT);
            this.find_closest_to_GB.Controls.Add(this.closest_R_decimal_TB);
            this.find_closest_to_GB.Controls.Add(this.closest_R_hexadecimal_TB);
            this.find_closest_to_GB.Controls.Add(this.closest_R_LAB);
            this.find_closest_to_GB.Controls.Add(this.decimal_LAB);
            this.find_closest_to_GB.Controls.Add(this.closest_B_decimal_TB);
            this.find_closest_to_GB.Controls.Add(this.closest_G_LAB);
            this.find_closest_to_GB.Controls.Add(this.closest_G_decimal_TB);
            this.find_closest_to_GB.Controls.Add(this.hex_LAB);
            this.find_closest_to_GB.Controls.Add(this.closest_B_LAB);
            this.find_closest_to_GB.Location = new System.Drawing.Point(449, 37);
            this.find_closest_to_GB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.find_closest_to_GB.Name = "find_closest_to_GB";
            this.find_closest_to_GB.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.find_closest_to_GB.Size = new System.Drawing.Size(159, 254);
            this.find_closest_to_GB.TabIndex = 175;
            this.find_closest_to_GB.TabStop = false;
            this.find_closest_to_GB.Text = "Find Closest To";
            // 
            // closest_color_to_clipboard_BUT
            // 
            this.closest_color_to_clipboard_BUT.Location = new System.Drawing.Point(112, 183);
            this.closest_color_to_clipboard_BUT.Name = "closest_color_to_clipboard_BUT";
            this.closest_color_to_clipboard_BUT.Size = new System.Drawing.Size(24, 22);
            this.closest_color_to_clipboard_BUT.TabIndex = 175;
            this.closest_color_to_clipboard_BUT.Tag = "find-closest-color";
            this.closest_color_to_clipboard_BUT.UseVisualStyleBackColor = true;
            this.closest_color_to_clipboard_BUT.Click += new System.EventHandler(this.place_color_on_clipboard);
            // 
            // closest_RGB_TB
            // 
            this.closest_RGB_TB.Location = new System.Drawing.Point(29, 182);
            this.closest_RGB_TB.Name = "closest_RGB_TB";
            this.closest_RGB_TB.ReadOnly = true;
            this.closest_RGB_TB.Size = new System.Drawing.Size(72, 22);
            this.closest_RGB_TB.TabIndex = 174;
            // 
            // mouse_over_LAB
            // 
            this.mouse_over_LAB.AutoSize = true;
            this.mouse_over_LAB.Location = new System.Drawing.Point(21, 50);
            this.mouse_over_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mouse_over_LAB.Name = "mouse_over_LAB";
            this.mouse_over_LAB.Size = new System.Drawing.Size(85, 17);
            this.mouse_over_LAB.TabIndex = 173;
            this.mouse_over_LAB.Text = "Mouse Over";
            // 
            // mouse_over_BUT
            // 
            this.mouse_over_BUT.Location = new System.Drawing.Point(116, 48);
            this.mouse_over_BUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mouse_over_BUT.Name = "mouse_over_BUT";
            this.mouse_over_BUT.Size = new System.Drawing.Size(24, 22);
            this.mouse_over_BUT.TabIndex = 172;
            this.mouse_over_BUT.TabStop = false;
            this.mouse_over_BUT.UseVisualStyleBackColor = true;
            this.mouse_over_BUT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mouse_over_BUT_MouseDown);
            this.mouse_over_BUT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouse_over_BUT_MouseUp);
            // 
            // sorted_by_LAB
            // 
            this.sorted_by_LAB.AutoSize = true;
            this.sorted_by_LAB.Location = new System.Drawing.Point(8, 14);
            this.sorted_by_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sorted_by_LAB.Name = "sorted_by_LAB";
            this.sorted_by_LAB.Size = new System.Drawing.Size(73, 17);
            this.sorted_by_LAB.TabIndex = 176;
            this.sorted_by_LAB.Text = "Sorted by:";
            // 
            // sorted_by_TB
            // 
            this.sorted_by_TB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sorted_by_TB.Location = new System.Drawing.Point(84, 15);
            this.sorted_by_TB.Margin = new System.Windows.Forms.Padding(4);
            this.sorted_by_TB.Name = "sorted_by_TB";
            this.sorted_by_TB.ReadOnly = true;
            this.sorted_by_TB.Size = new System.Drawing.Size(69, 15);
            this.sorted_by_TB.TabIndex = 177;
            this.sorted_by_TB.TabStop = false;
            this.sorted_by_TB.Text = "NAME";
            // 
            // clipboard_as_LAB
            // 
            this.clipboard_as_LAB.AutoSize = true;
            this.clipboard_as_LAB.Location = new System.Drawing.Point(156, 14);
            this.clipboard_as_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.clipboard_as_LAB.Name = "clipboard_as_LAB";
            this.clipboard_as_LAB.Size = new System.Drawing.Size(120, 17);
            this.clipboard_as_LAB.TabIndex = 178;
            this.clipboard_as_LAB.Text = "Clipboard Format:";
            // 
            // clipboard_as_TB
            // 
            this.clipboard_as_TB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clipboard_as_TB.Location = new System.Drawing.Point(276, 15);
            this.clipboard_as_TB.Margin = new System.Windows.Forms.Padding(4);
            this.clipboard_as_TB.Name = "clipboard_as_TB";
            this.clipboard_as_TB.ReadOnly = true;
            this.clipboard_as_TB.Size = new System.Drawing.Size(121, 15);
            this.clipboard_as_TB.TabIndex = 179;
            this.clipboard_as_TB.TabStop = false;
            this.clipboard_as_TB.Text = "RGB Hexadecimal";
            // 
            // algorithm_TB
            // 
            this.algorithm_TB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.algorithm_TB.Location = new System.Drawing.Point(495, 15);
            this.algorithm_TB.Margin = new System.Windows.Forms.Padding(4);
            this.algorithm_TB.Name = "algorithm_TB";
            this.algorithm_TB.ReadOnly = true;
            this.algorithm_TB.Size = new System.Drawing.Size(97, 15);
            this.algorithm_TB.TabIndex = 181;
            this.algorithm_TB.TabStop = false;
            this.algorithm_TB.Text = "Delta E 2000";
            // 
            // algorithm_LAB
            // 
            this.algorithm_LAB.AutoSize = true;
            this.algorithm_LAB.Location = new System.Drawing.Point(423, 14);
            this.algorithm_LAB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.algorithm_LAB.Name = "algorithm_LAB";
            this.algorithm_LAB.Size = new System.Drawing.Size(71, 17);
            this.algorithm_LAB.TabIndex = 180;
            this.algorithm_LAB.Text = "Algorithm:";
            // 
            // other_controls_GB
            // 
            this.other_controls_GB.Controls.Add(this.contrast_GB);
            this.other_controls_GB.Controls.Add(this.algorithm_LAB);
            this.other_controls_GB.Controls.Add(this.algorithm_TB);
            this.other_controls_GB.Controls.Add(this.known_GB);
            this.other_controls_GB.Controls.Add(this.find_closest_to_GB);
            this.other_controls_GB.Controls.Add(this.clipboard_as_TB);
            this.other_controls_GB.Controls.Add(this.sorted_by_LAB);
            this.other_controls_GB.Controls.Add(this.clipboard_as_LAB);
            this.other_controls_GB.Controls.Add(this.sorted_by_TB);
            this.other_controls_GB.Location = new System.Drawing.Point(7, 265);
            this.other_controls_GB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.other_controls_GB.Name = "other_controls_GB";
            this.other_controls_GB.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.other_controls_GB.Size = new System.Drawing.Size(622, 300);
            this.other_controls_GB.TabIndex = 182;
            this.other_controls_GB.TabStop = false;
            // 
            // contrast_GB
            // 
            this.contrast_GB.Controls.Add(this.contrast_color_example_TB);
            this.contrast_GB.Controls.Add(this.contrast_color_RGB_TB);
            this.contrast_GB.Controls.Add(this.known_LAB);
            this.contrast_GB.Controls.Add(this.contrast_color_to_clipboard_BUT);
            this.contrast_GB.Controls.Add(this.computed_LAB);
            this.contrast_GB.Controls.Add(this.known_contrast_example_TB);
            this.contrast_GB.Controls.Add(this.known_contrast_RGB_TB);
            this.contrast_GB.Controls.Add(this.known_contrast_name_TB);
            this.contrast_GB.Controls.Add(this.known_contrast_color_to_clipboard_BUT);
            this.contrast_GB.Location = new System.Drawing.Point(8, 201);
            this.contrast_GB.Name = "contrast_GB";
            this.contrast_GB.Size = new System.Drawing.Size(432, 90);
            this.contrast_GB.TabIndex = 191;
            this.contrast_GB.TabStop = false;
            this.contrast_GB.Text = "Contrasting Colors";
            this.contrast_GB.UseCompatibleTextRendering = true;
            // 
            // contrast_color_example_TB
            // 
            this.contrast_color_example_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contrast_color_example_TB.Location = new System.Drawing.Point(350, 24);
            this.contrast_color_example_TB.Name = "contrast_color_example_TB";
            this.contrast_color_example_TB.ReadOnly = true;
            this.contrast_color_example_TB.Size = new System.Drawing.Size(72, 22);
            this.contrast_color_example_TB.TabIndex = 199;
            this.contrast_color_example_TB.Text = "Example";
            this.contrast_color_example_TB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // contrast_color_RGB_TB
            // 
            this.contrast_color_RGB_TB.Location = new System.Drawing.Point(266, 24);
            this.contrast_color_RGB_TB.Name = "contrast_color_RGB_TB";
            this.contrast_color_RGB_TB.ReadOnly = true;
            this.contrast_color_RGB_TB.Size = new System.Drawing.Size(72, 22);
            this.contrast_color_RGB_TB.TabIndex = 198;
            this.contrast_color_RGB_TB.Text = "#05052D";
            // 
            // known_LAB
            // 
            this.known_LAB.AutoSize = true;
            this.known_LAB.Location = new System.Drawing.Point(27, 60);
            this.known_LAB.Name = "known_LAB";
            this.known_LAB.Size = new System.Drawing.Size(50, 17);
            this.known_LAB.TabIndex = 197;
            this.known_LAB.Text = "Known";
            // 
            // contrast_color_to_clipboard_BUT
            // 
            this.contrast_color_to_clipboard_BUT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.contrast_color_to_clipboard_BUT.Location = new System.Drawing.Point(80, 24);
            this.contrast_color_to_clipboard_BUT.Name = "contrast_color_to_clipboard_BUT";
            this.contrast_color_to_clipboard_BUT.Size = new System.Drawing.Size(24, 22);
            this.contrast_color_to_clipboard_BUT.TabIndex = 195;
            this.contrast_color_to_clipboard_BUT.Tag = "computed-contrast-color";
            this.contrast_color_to_clipboard_BUT.UseVisualStyleBackColor = false;
            this.contrast_color_to_clipboard_BUT.Click += new System.EventHandler(this.place_color_on_clipboard);
            // 
            // computed_LAB
            // 
            this.computed_LAB.AutoSize = true;
            this.computed_LAB.Location = new System.Drawing.Point(5, 27);
            this.computed_LAB.Name = "computed_LAB";
            this.computed_LAB.Size = new System.Drawing.Size(72, 17);
            this.computed_LAB.TabIndex = 194;
            this.computed_LAB.Text = "Computed";
            // 
            // known_contrast_example_TB
            // 
            this.known_contrast_example_TB.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.known_contrast_example_TB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.known_contrast_example_TB.ForeColor = System.Drawing.Color.MidnightBlue;
            this.known_contrast_example_TB.Location = new System.Drawing.Point(350, 57);
            this.known_contrast_example_TB.Name = "known_contrast_example_TB";
            this.known_contrast_example_TB.ReadOnly = true;
            this.known_contrast_example_TB.Size = new System.Drawing.Size(72, 22);
            this.known_contrast_example_TB.TabIndex = 193;
            this.known_contrast_example_TB.Text = "Example";
            this.known_contrast_example_TB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // known_contrast_RGB_TB
            // 
            this.known_contrast_RGB_TB.Location = new System.Drawing.Point(266, 57);
            this.known_contrast_RGB_TB.Name = "known_contrast_RGB_TB";
            this.known_contrast_RGB_TB.ReadOnly = true;
            this.known_contrast_RGB_TB.Size = new System.Drawing.Size(72, 22);
            this.known_contrast_RGB_TB.TabIndex = 192;
            this.known_contrast_RGB_TB.Text = "#191970";
            // 
            // known_contrast_name_TB
            // 
            this.known_contrast_name_TB.Location = new System.Drawing.Point(111, 57);
            this.known_contrast_name_TB.Name = "known_contrast_name_TB";
            this.known_contrast_name_TB.ReadOnly = true;
            this.known_contrast_name_TB.Size = new System.Drawing.Size(148, 22);
            this.known_contrast_name_TB.TabIndex = 191;
            this.known_contrast_name_TB.Text = "MidnightBlue";
            // 
            // known_contrast_color_to_clipboard_BUT
            // 
            this.known_contrast_color_to_clipboard_BUT.BackColor = System.Drawing.Color.MidnightBlue;
            this.known_contrast_color_to_clipboard_BUT.Location = new System.Drawing.Point(80, 57);
            this.known_contrast_color_to_clipboard_BUT.Name = "known_contrast_color_to_clipboard_BUT";
            this.known_contrast_color_to_clipboard_BUT.Size = new System.Drawing.Size(24, 22);
            this.known_contrast_color_to_clipboard_BUT.TabIndex = 190;
            this.known_contrast_color_to_clipboard_BUT.Tag = "known-contrast-color";
            this.known_contrast_color_to_clipboard_BUT.UseVisualStyleBackColor = false;
            this.known_contrast_color_to_clipboard_BUT.Click += new System.EventHandler(this.place_color_on_clipboard);
            // 
            // KnownColorsPaletteTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 604);
            this.ContextMenuStrip = this.context_menu_CMS;
            this.Controls.Add(this.other_controls_GB);
            this.Controls.Add(this.main_menu_MS);
            this.Controls.Add(this.exit_BUT);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.main_menu_MS;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KnownColorsPaletteTool";
            this.Text = "Known Colors Palette Tool";
            this.main_menu_MS.ResumeLayout(false);
            this.main_menu_MS.PerformLayout();
            this.context_menu_CMS.ResumeLayout(false);
            this.known_GB.ResumeLayout(false);
            this.known_GB.PerformLayout();
            this.find_closest_to_GB.ResumeLayout(false);
            this.find_closest_to_GB.PerformLayout();
            this.other_controls_GB.ResumeLayout(false);
            this.other_controls_GB.PerformLayout();
            this.contrast_GB.ResumeLayout(false);
            this.contrast_GB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Disposes the components container, which owns the context menu created with it; child
        /// controls are disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/******************************************/

		private void OnApplicationExit (object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the known-color list and, as a side effect, replaces known_colors_CIELab.
		/// </summary>
		private List<Extended_Color> get_Microsoft_known_colors ()
		{
			List<Extended_Color> colors = new List<Extended_Color>();
			known_colors_CIELab = new Dictionary<string, KnownColorsPalette.CIELab_Color>();
			// get name of all enumerated types for KnownColors
			string[] known_color_names = Enum.GetNames(typeof(KnownColor));
			foreach(string color_name in known_color_names)
			{
				// The range test keeps only values strictly between Transparent and ButtonFace in
				// the KnownColor enum, which are the named web colors; the system colors lie
				// outside it and Transparent itself is excluded.
				KnownColor kc = (KnownColor)Enum.Parse(typeof(KnownColor), color_name);
				// get RGB value of known color
				if (kc > KnownColor.Transparent && kc < KnownColor.ButtonFace)
				{
					// omitting Transparent
					Color color = Color.FromKnownColor(kc);
					
					Extended_Color extended_color = new Extended_Color(color);
					colors.Add(extended_color);
					// Keyed by the enum name, which equals color.Name for a color made by
					// FromKnownColor; nearest_known_color relies on that match.
					known_colors_CIELab.Add(color_name, extended_color.CIELab_color);
				}
			}
            return colors;
		}

		/// <summary>
		/// Detaching a handler that is not attached does nothing, so this can run on any swatch
		/// before set_display_metrics adds the handlers for the new mode, leaving no duplicates.
		/// </summary>
		private void remove_event_handlers (Custom_Button button)
		{
			button.Click -= color_square_BUT_Click;
			button.KeyUp -= color_square_KeyUp;
			button.MouseEnter -= color_square_MouseOver;
			button.MouseHover -= color_square_MouseOver;
			button.MouseLeave -= color_square_MouseOver;
		}

		/// <summary>
		/// Rewires one swatch for the current display_metrics. Hover mode uses both MouseEnter and
		/// MouseHover, so entering a swatch updates at once and resting on it updates again. Tab
		/// mode uses KeyUp, so any key released while the swatch has focus selects it, including
		/// the Tab that moved focus there. ON_ALL attaches all four.
		/// </summary>
		private void set_display_metrics (Custom_Button button)
		{
			remove_event_handlers(button);
			switch (display_metrics)
			{
				case Display_Metrics.ON_CLICK :
					button.Click += color_square_BUT_Click;
					break;
				case Display_Metrics.ON_HOVER :
					button.MouseHover += color_square_MouseOver;
					button.MouseEnter += color_square_MouseOver;
					break;
				case Display_Metrics.ON_TAB :
					button.KeyUp += color_square_KeyUp;
					break;
				case Display_Metrics.ON_ALL :
					button.Click += color_square_BUT_Click;
					button.MouseHover += color_square_MouseOver;
					button.MouseEnter += color_square_MouseOver;
					button.KeyUp += color_square_KeyUp;
					break;
			}
		}

		/// <summary>
		/// Builds one panel of 26-pixel swatches on a 30-pixel grid, 20 per row, in the order of
		/// colors. The list is read now, so sorting the same list again later does not change this
		/// panel.
		/// </summary>
		private Panel fill_panel (List<Extended_Color> colors)
		{
			int i = 0;
			Point button_location;
            Panel panel = new Panel();
			// Swatch tab order starts at 200 and rises by one per swatch in sorted order.
			int tab_index = 200;
            panel.Location = virtual_panel_location;
            panel.Size = virtual_panel_size;
			button_location = new Point(0, 0);
			Size button_size = new Size(26, 26);
			foreach (Extended_Color extended_color in colors)
			{
				Custom_Button button = new Custom_Button();
				button.BackColor = extended_color.color;
				button.Location = button_location;
				button.Size = button_size;
				button.TabIndex = tab_index++;
				button.TabStop = true;
				set_display_metrics(button);
				// The tooltip shows the known color name, and the MouseEnter reinitializer makes
				// it show again on every entry.
				tooltip.SetToolTip(button, extended_color.color.Name);
				button.MouseEnter += new EventHandler(this.tooltip_reinitializer);
				panel.Controls.Add(button);
				i++;
				// After 20 swatches the row wraps, so the 21st goes to (0, 30). Twenty columns
				// span 19*30+26 = 596 pixels, the panel width set in determine_form_dimensions.
				if (i >= 20)
				{
					i = 0;
					button_location.X = 0;
					button_location.Y += 30;
				}
				else
				{
					button_location.X += 30;
				}
			}
			return panel;
		}

		/// <summary>
		/// Builds a hidden, sorted panel for each Sort member by turning its name into the key list
		/// that Color_Comparer takes.
		/// </summary>
		private void create_all_color_panels ()
		{
			// for each comparison key, sort the known colors
			List<Extended_Color> sorted_known_colors;

			// temporary ArrayList capable of being resized
			System.Collections.ArrayList al = new System.Collections.ArrayList();

			// Sorts a copy, so known_colors keeps its enum order, which decides ties in
			// nearest_known_color.
			sorted_known_colors = new List<Extended_Color> (known_colors);

			// create panel for known colors for each color sort
			panels = new Panel [Enum.GetNames(typeof(Sort)).Length];

			// Enumerates Sort values in declaration order; each value's integer is its index in
			// panels.
			foreach (object os in Enum.GetValues(typeof(Sort)))
			{
				bool unknown_key = false;
				string upper_case_string = os.ToString().ToUpper();
				if (al.Count > 0)
				{
					al.Clear();
				}
				// NAME sorts on the single key NAME.
				if (upper_case_string.Equals("NAME"))
				{
					al.Add("NAME");
				}
				else if (upper_case_string.StartsWith("CIE_"))
				{
					// For CIE_ names the prefix is dropped and each remaining letter maps to a Lab
					// key; for example, CIE_BAL gives CIE_B, CIE_A, CIE_L.
					upper_case_string = upper_case_string.Substring("CIE_".Length);
					foreach (Char c in upper_case_string)
					{
						string temp = c.ToString().ToUpper();
						switch (temp)
						{
							case "L":
								al.Add("CIE_L");
								break;
							case "A":
								al.Add("CIE_A");
								break;
							case "B":
								al.Add("CIE_B");
								break;
							default :
								unknown_key = true;
								al.Add("UNKNOWN");
								break;
						}
					}
				}
				else
				{
					// Other names map letter by letter; for example, HLS gives HUE, LIGHTNESS,
					// SATURATION and ZXY gives Z, X, Y.
					foreach (Char c in upper_case_string)
					{
						string temp = c.ToString().ToUpper();
						switch (temp)
						{
							case "R":
								al.Add("RED");
								break;
							case "G":
								al.Add("GREEN");
								break;
							case "B":
								al.Add("BLUE");
								break;
							case "H":
								al.Add("HUE");
								break;
							case "S":
								al.Add("SATURATION");
								break;
							case "L":
								al.Add("LIGHTNESS");
								break;
							case "X":
								al.Add("X");
								break;
							case "Y":
								al.Add("Y");
								break;
							case "Z":
								al.Add("Z");
								break;
							default :
								unknown_key = true;
								al.Add("UNKNOWN");
								break;
						}
					}
				}
				// A name with an unrecognised letter or more than three keys gets no panel, and
				// its entry in panels stays null.
				if (!unknown_key && al.Count <= 3)
				{
					Color_Comparer cc = null;
					string[] temp_strings = new string [al.Count];
					al.CopyTo(temp_strings);
					cc = new Color_Comparer (temp_strings);
					sorted_known_colors.Sort (cc);
					panels[(int)os] = fill_panel (sorted_known_colors);
					// The panel is named with the decoded string, so CIE panels are named LAB, LBA
					// and so on, without the prefix.
					panels[(int)os].Name = upper_case_string;
					this.Controls.Add(panels[(int)os]);
					// Every panel starts hidden; initialize_GUI shows the one for sort_by.
					panels[(int)os].Visible = false;
				}
			}
		}

		/// <summary>
		/// Blanks every metric field, greys the clipboard and contrast buttons and disables Find
		/// Closest, leaving the color picker and mouse-over buttons enabled.
		/// </summary>
		private void clear_GUI_controls()
		{
			save_to_clipboard_MI.Enabled = false;
			context_save_TSMI.Enabled = false;
			known_color_to_clipboard_BUT.Enabled = false;
			known_color_to_clipboard_BUT.BackColor = SystemColors.ButtonFace;
			known_color_name_TB.Text = string.Empty;
			known_color_RGB_TB.Text = string.Empty;
			known_color_RGB_R_decimal_TB.Text = string.Empty;
			known_color_RGB_R_hexadecimal_TB.Text = string.Empty;
			known_color_RGB_G_decimal_TB.Text = string.Empty;
			known_color_RGB_G_hexadecimal_TB.Text = string.Empty;
			known_color_RGB_B_decimal_TB.Text = string.Empty;
			known_color_RGB_B_hexadecimal_TB.Text = string.Empty;
			known_HSL_hue_decimal_TB.Text = string.Empty;
			known_HSL_saturation_decimal_TB.Text = string.Empty;
			known_HSL_lightness_decimal_TB.Text = string.Empty;
			known_color_X_TB.Text = string.Empty;
			known_color_Y_TB.Text = string.Empty;
			known_color_Z_TB.Text = string.Empty;
			known_CIELAB_L_TB.Text = string.Empty;
			known_CIELAB_a_TB.Text = string.Empty;
			known_CIELAB_b_TB.Text = string.Empty;
			color_picker_BUT.BackColor = SystemColors.ButtonFace;
			color_picker_BUT.Enabled = true;
			mouse_over_BUT.BackColor = SystemColors.ButtonFace;
			mouse_over_BUT.Enabled = true;
			closest_R_decimal_TB.Text = string.Empty;
			closest_R_hexadecimal_TB.Text = string.Empty;
			closest_G_decimal_TB.Text = string.Empty;
			closest_G_hexadecimal_TB.Text = string.Empty;
			closest_B_decimal_TB.Text = string.Empty;
			closest_B_hexadecimal_TB.Text = string.Empty;
			closest_RGB_TB.Text = string.Empty;
			closest_color_to_clipboard_BUT.Enabled = false;
			closest_color_to_clipboard_BUT.BackColor = SystemColors.ButtonFace;
			find_closest_BUT.Enabled = false;
			known_contrast_color_to_clipboard_BUT.Enabled = false;
			known_contrast_color_to_clipboard_BUT.BackColor = SystemColors.ButtonFace;
			known_contrast_name_TB.Text = string.Empty;
			known_contrast_RGB_TB.Text = string.Empty;
			known_contrast_example_TB.BackColor = SystemColors.ButtonFace;
			known_contrast_example_TB.ForeColor = SystemColors.ButtonFace;
			contrast_color_to_clipboard_BUT.Enabled = false;
			contrast_color_to_clipboard_BUT.BackColor = SystemColors.ButtonFace;
			contrast_color_RGB_TB.Text = string.Empty;
			contrast_color_example_TB.BackColor = SystemColors.ButtonFace;
			contrast_color_example_TB.ForeColor = SystemColors.ButtonFace;
		}

		/// <summary>
		/// Searches only the panel for the current sort, comparing each swatch's BackColor name
		/// case-insensitively; a swatch color made from a known color keeps its name. Returns null
		/// when nothing matches.
		/// </summary>
		private Custom_Button find_button_with_name (string name)
		{
			Custom_Button found_button = null;
			Panel panel = panels[(int)sort_by];
			foreach (Control c in panel.Controls)
			{
				if (c.BackColor.Name.ToUpper().Equals (name.ToUpper()))
				{
					found_button = (Custom_Button)c;
					break;
				}
			}
			return found_button;
		}

		/// <summary>
		/// Shows the panel for sort_by and selects its first swatch, the first color in that order.
		/// CIE_LAB shows as "CIE LAB" in the label. Callers hide the old panel before changing
		/// sort_by.
		/// </summary>
		private void initialize_GUI ()
		{
			sorted_by_TB.Text = sort_by.ToString().Replace("_", " ");
			panels[(int)sort_by].Visible = true;
			Custom_Button b = (Custom_Button)(panels[(int)sort_by].Controls[0]);
			fill_color_info(b);
		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		private bool initialize_tooltips ()
		{
			// Set up the ToolTip
			tooltip.InitialDelay = TOOLTIP_INITIAL_DELAY;
			tooltip.ReshowDelay = TOOLTIP_RESHOW_DELAY;
			// "force" the tool tip to appear for n seconds
			tooltip.AutoPopDelay = TOOLTIP_AUTOPOP_DELAY;

			tooltip.SetToolTip (this.color_picker_BUT, "Open Extended_Color Dialog");
			this.color_picker_BUT.MouseEnter += new EventHandler(tooltip_reinitializer);
			tooltip.SetToolTip (this.mouse_over_BUT, "Hold left mouse down and drag");
			this.mouse_over_BUT.MouseEnter += new EventHandler(tooltip_reinitializer);
			tooltip.SetToolTip (this.exit_BUT, "Exit application");
			this.exit_BUT.MouseEnter += new EventHandler(tooltip_reinitializer);
			tooltip.SetToolTip (this.find_closest_BUT, "Click to fnd closest color");
			this.find_closest_BUT.MouseEnter += new EventHandler(tooltip_reinitializer);
			return true;
		}

		/// <summary>
		/// Capitalises only the first character and leaves the rest as given: "hexadecimal" becomes
		/// "Hexadecimal" and "DELTA E 2000" is unchanged. Null or empty input gives an empty
		/// string.
		/// </summary>
		private string uppercase_first_character (string old_string)
		{
			char[] ca;
			string new_string = string.Empty;
			if (!string.IsNullOrEmpty(old_string))
			{
				ca = old_string.ToCharArray();
				ca[0] = char.ToUpper(ca[0]);
				new_string = new string(ca);
			}
			return new_string;
		}

		/// <summary>
		/// Computes where the palette area, the option group box and the Exit button go, and the
		/// form size that holds them. It must run before create_all_color_panels, which places
		/// panels at virtual_panel_location.
		/// </summary>
		private void determine_form_dimensions ()
		{
			Rectangle virtual_rectangle;
			int horizontal_difference = 0;

/* Determine title bar height.
 * The coordinates for a client -- the visible part of a form
 * are obtained by calling the ClientRectangle method
 * The coordinates are returned relative to the upper left-hand corner
 * of the form. [0, 0] will always be in the the upper left-hand corner.
 * The RectangleToScreen method converts the client coordinates to
 * screen coordinates.
 */

			virtual_rectangle = this.RectangleToScreen(this.ClientRectangle);

			// The screen top of the client area minus the form's top gives the height of the title
			// bar and top border.
			title_height = virtual_rectangle.Top - this.Top;
			menu_height = main_menu_MS.Height;

            // Fixed palette area, sized for 20 swatch columns on the 30-pixel pitch used by
            // fill_panel.
            virtual_panel_size.Width = 596;
            virtual_panel_size.Height = 206;
            virtual_panel_location = new Point (7, menu_height);

            other_controls_location = new Point (7, virtual_panel_location.Y + virtual_panel_size.Height + 7);
            other_controls_size = other_controls_GB.Size;

			// Centres the narrower block under the wider one. With the designer sizes the group
			// box is 622 wide and the palette 596, so the palette moves right by |596-622|/2 = 13,
			// to X = 20.
			horizontal_difference = Math.Abs (virtual_panel_size.Width - other_controls_size.Width) / 2;
			if (virtual_panel_size.Width < other_controls_size.Width)
			{
				virtual_panel_location.X += horizontal_difference;
			}
			else if (virtual_panel_size.Width != other_controls_size.Width)
			{
				other_controls_location.X += horizontal_difference;
			}

// adjust exit button position to be inside client area
            exit_button_size = exit_BUT.Size;
            // The Exit button is right-aligned with the group box and 7 pixels below it.
            exit_button_location = new Point(other_controls_location.X + other_controls_size.Width - exit_button_size.Width, other_controls_location.Y + other_controls_size.Height + 7);

/* Width of form is the sum of
 * 7 (padding)
 * greater of virtual_panel width and other_controls width
 * 14 (padding)
 *
 * Height of the form is the following sum
 * title bar height
 * menu bar height
 * virtual_panel height
 * 7 (padding)
 * other_controls_height
 * 7 (padding)
 * exit_button height
 * 7 (padding)
 */
            form_size.Width = 7 + Math.Max(virtual_panel_size.Width, other_controls_size.Width) + 14;
            // Height adds the title bar to the client bottom. With a 26-pixel menu the group box
            // sits at 26+206+7 = 239 and Exit at 239+300+7 = 546, so the height is 546+25+7 plus
            // the title height; the width is 7+622+14 = 643.
            form_size.Height = exit_button_location.Y + exit_button_size.Height + title_height + 7;
        }

		/// <summary>
		/// Selects a palette swatch: moves the highlight from the previous swatch to this one, then
		/// sends the swatch color through the same nearest-known and contrast steps used for picked
		/// colors.
		/// </summary>
		private void fill_color_info (Custom_Button button)
		{
			Color known_contrasting_color = Color.Empty;
			Color known_color = Color.Empty;
			Color contrasting_color = Color.Empty;
			Extended_Color known_extended_color = new Extended_Color (Color.Empty);

			if (this.current_button != null)
			{
				this.current_button.DistinguishChosen = Custom_Button.Distinguish_Chosen.NONE;
			}
			this.current_button = button;
			this.current_button.DistinguishChosen = this.distinguish_chosen;
			compute_known_and_contrasting_colors(button.BackColor, out known_color, out contrasting_color, out known_contrasting_color, out known_extended_color);
			fill_color_info(button.BackColor, known_color, contrasting_color, known_contrasting_color, known_extended_color);
		}

		/// <summary>
		/// Writes every metric and contrast field. The metrics shown come from known_color and
		/// extended_color, not from color, so a picked color shows the metrics of its nearest known
		/// color.
		/// </summary>
		private void fill_color_info (Color color, Color known_color, Color contrasting_color, Color known_contrasting_color, Extended_Color extended_color)
		{
			// Clears first unless called from Find Closest, where the picker's R, G, B fields must
			// stay.
			if (!from_find_closest)
			{
				clear_GUI_controls();
			}
			known_color_to_clipboard_BUT.Enabled = true;
			context_save_TSMI.Enabled = true;
			// Removing before adding keeps exactly one subscription however many times a color is
			// shown.
			known_color_to_clipboard_BUT.MouseEnter -= tooltip_reinitializer;
			known_color_to_clipboard_BUT.MouseEnter += tooltip_reinitializer;
			tooltip.SetToolTip(known_color_to_clipboard_BUT, "Save to clipboard");
			known_color_to_clipboard_BUT.BackColor = known_color;
			known_color_name_TB.Text = known_color.Name;
			known_color_RGB_TB.Text = "#" + known_color.R.ToString("X2") + known_color.G.ToString("X2") + known_color.B.ToString("X2");
			known_color_RGB_R_decimal_TB.Text = known_color.R.ToString();
			known_color_RGB_R_hexadecimal_TB.Text = known_color.R.ToString("X2");
			known_color_RGB_G_decimal_TB.Text = known_color.G.ToString();
			known_color_RGB_G_hexadecimal_TB.Text = known_color.G.ToString("X2");
			known_color_RGB_B_decimal_TB.Text = known_color.B.ToString();
			known_color_RGB_B_hexadecimal_TB.Text = known_color.B.ToString("X2");
			// Hue is multiplied by 60 to give degrees and wrapped into range; a hue of -1 gives
			// -60, shown as 300.0.
			double t = extended_color.HSL_color.Hue;
			t *= 60.0D;
			if (t < 0.0D)
			{
				t += 360.0D;
			}
			if (t > 360)
			{
				t -= 360D;
			}
			known_HSL_hue_decimal_TB.Text = t.ToString("F1");
			// Saturation and lightness are fractions shown as percentages with one decimal, so 0.8
			// shows as 80.0.
			known_HSL_saturation_decimal_TB.Text = (100.0 * extended_color.HSL_color.Saturation).ToString("F1");
			known_HSL_lightness_decimal_TB.Text = (100.0 * extended_color.HSL_color.Lightness).ToString("F1");
			// XYZ and Lab components are shown with three decimals.
			known_color_X_TB.Text = extended_color.XYZ_color.X.ToString("F3");
			known_color_Y_TB.Text = extended_color.XYZ_color.Y.ToString("F3");
			known_color_Z_TB.Text = extended_color.XYZ_color.Z.ToString("F3");
			known_CIELAB_L_TB.Text = extended_color.CIELab_color.CIE_L.ToString("F3");
			known_CIELAB_a_TB.Text = extended_color.CIELab_color.CIE_a.ToString("F3");
			known_CIELAB_b_TB.Text = extended_color.CIELab_color.CIE_b.ToString("F3");
			contrast_color_to_clipboard_BUT.Enabled = true;
			contrast_color_to_clipboard_BUT.MouseEnter -= tooltip_reinitializer;
			contrast_color_to_clipboard_BUT.MouseEnter += tooltip_reinitializer;
			tooltip.SetToolTip(contrast_color_to_clipboard_BUT, "Save to clipboard");
			contrast_color_to_clipboard_BUT.BackColor = contrasting_color;
			// The computed contrast is shown as #RRGGBB, and the example box draws it as text over
			// the known color.
			contrast_color_RGB_TB.Text = "#" + contrasting_color.R.ToString("X2") + contrasting_color.G.ToString("X2") + contrasting_color.B.ToString("X2");
			contrast_color_example_TB.BackColor = known_color;
			contrast_color_example_TB.ForeColor = contrasting_color;
			known_contrast_color_to_clipboard_BUT.Enabled = true;
			known_contrast_color_to_clipboard_BUT.MouseEnter -= tooltip_reinitializer;
			known_contrast_color_to_clipboard_BUT.MouseEnter += tooltip_reinitializer;
			tooltip.SetToolTip(known_contrast_color_to_clipboard_BUT, "Save to clipboard");
			known_contrast_color_to_clipboard_BUT.BackColor = known_contrasting_color;
			known_contrast_name_TB.Text = known_contrasting_color.Name;
			known_contrast_RGB_TB.Text = "#" + known_contrasting_color.R.ToString("X2") + known_contrasting_color.G.ToString("X2") + known_contrasting_color.B.ToString("X2");
			known_contrast_example_TB.BackColor = known_color;
			known_contrast_example_TB.ForeColor = known_contrasting_color;
			// Reset after use so the next selection clears the fields normally.
			from_find_closest = false;
			this.Invalidate();
		}

		/// <summary>
		/// Click, hover and key handlers all select the swatch that raised the event.
		/// </summary>
		private void color_square_BUT_Click(object sender, EventArgs e)
		{
			Custom_Button b = (Custom_Button)sender;
			fill_color_info(b);
		}

		private void color_square_MouseOver(object sender, EventArgs e)
		{
			Custom_Button b = (Custom_Button)sender;
			fill_color_info(b);
		}

		private void color_square_KeyUp(object sender, KeyEventArgs e)
		{
			Custom_Button b = (Custom_Button)sender;
			fill_color_info(b);
		}

		private void exit_BUT_Click(object sender, EventArgs e)
		{
		    Application.Exit();
		}

		/// <summary>
		/// Formats a known color by clipboard_display. For LightGoldenrodYellow (250, 250, 210),
		/// hexadecimal gives #FAFAD2, decimal gives (250,250,210), and All gives
		/// Name=LightGoldenrodYellow,RGB=(250,250,210)=#FAFAD2=(FA,FA,D2).
		/// </summary>
		private void place_known_color_on_clipboard (Color color)
		{
			string clipboard_text = string.Empty;
			switch (clipboard_display)
			{
                // Any value not listed falls through to the hexadecimal format.
                default :
				case Clipboard_Display.CLIPBOARD_RGB_HEXADECIMAL :
					clipboard_text = string.Format ("#{0}{1}{2}", color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2"));
					break;
				case Clipboard_Display.CLIPBOARD_NAME :
					clipboard_text = string.Format ("{0}", color.Name);
					break;
				case Clipboard_Display.CLIPBOARD_RGB_DECIMAL :
					clipboard_text = string.Format ("({0},{1},{2})", color.R.ToString(), color.G.ToString(), color.B.ToString());
					break;
				case Clipboard_Display.CLIPBOARD_ALL :
					clipboard_text = string.Format ("Name={0},RGB=({1},{2},{3})=#{4}{5}{6}=({4},{5},{6})", color.Name, color.R.ToString(),color.G.ToString(), color.B.ToString(), color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2"));
					break;
			}
			Clipboard.SetText (clipboard_text, TextDataFormat.Text);
		}

		/// <summary>
		/// Same formats for computed colors, which have no name: the Name option puts a fixed
		/// notice on the clipboard, and All leaves out the Name= part.
		/// </summary>
		private void place_computed_color_on_clipboard (Color color)
		{
			string clipboard_text = string.Empty;
			switch (clipboard_display)
			{
                default:
				case Clipboard_Display.CLIPBOARD_RGB_HEXADECIMAL :
					clipboard_text = string.Format ("#{0}{1}{2}", color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2"));
					break;
				case Clipboard_Display.CLIPBOARD_NAME :
					clipboard_text = "Color name not supported";
					break;
				case Clipboard_Display.CLIPBOARD_RGB_DECIMAL :
					clipboard_text = string.Format ("({0},{1},{2})", color.R.ToString(), color.G.ToString(), color.B.ToString());
					break;
				case Clipboard_Display.CLIPBOARD_ALL :
					clipboard_text = string.Format ("RGB=({0},{1},{2})=#{3}{4}{5}=({3},{4},{5})", color.R.ToString(), color.G.ToString(), color.B.ToString(), color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2"));
					break;
			}
			Clipboard.SetText (clipboard_text, TextDataFormat.Text);
		}

		/// <summary>
		/// Shared Click handler for the four clipboard buttons and both Save to Clipboard menu
		/// items.
		/// </summary>
		private void place_color_on_clipboard(object sender, EventArgs e)
		{
			// Menu items are not Buttons, so they fall back to the known-color button, whose tag
			// is known-color.
			Button button = sender as Button ?? known_color_to_clipboard_BUT;
			Color color = button.BackColor;
			// The tag picks the format: known-contrast-color becomes KNOWN-CONTRAST-COLOR and uses
			// the named format, and find-closest-color uses the computed one.
			string tag_value = button.Tag.ToString().ToUpper().Trim();
			switch (tag_value)
			{
				case "COMPUTED-CONTRAST-COLOR" :
				case "FIND-CLOSEST-COLOR" :
					place_computed_color_on_clipboard (color);
					break;
				case "KNOWN-COLOR" :
				case "KNOWN-CONTRAST-COLOR" :
					place_known_color_on_clipboard (color);
					break;
				default :
					MessageBox.Show(string.Format ("{0} is an unrecognized button tag" + Environment.NewLine + "Error encountered in {1}" + Environment.NewLine + Environment.NewLine + "Please advise development staff", button.Tag.ToString(), MethodInfo.GetCurrentMethod().Name));
					break;
			}
		}

		// ToolStripItemCollection.Find(key, true) under Mono looks at the top level only
		private ToolStripItem[] find_menu_items (ToolStripItemCollection items, string name)
		{
			// Searches depth-first: each item is tested, then its drop-down is searched, so nested
			// Sort and Options items are reached. Matching ignores case, which lets enum names
			// such as DELTA_E match items named delta_E. Callers apply Single(), so a name used
			// twice anywhere in the menu throws.
			List<ToolStripItem> found_items = new List<ToolStripItem>();
			foreach (ToolStripItem item in items)
			{
				if (string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					found_items.Add(item);
				}
				if (item is ToolStripDropDownItem)
				{
					found_items.AddRange(find_menu_items(((ToolStripDropDownItem)item).DropDownItems, name));
				}
			}
			return found_items.ToArray();
		}

		/// <summary>
		/// Clears the check marks of the three tracked sort items; handlers call this before
		/// reassigning them and set_sort_menu_item_checkmarks afterward.
		/// </summary>
		private void reset_sort_menu_item_checkmarks ()
		{
			context_tsmi.Checked = false;
			main_tsmi.Checked = false;
			main_submenu_tsmi.Checked = false;
		}

		private void set_sort_menu_item_checkmarks ()
		{
			context_tsmi.Checked = true;
			main_tsmi.Checked = true;
			main_submenu_tsmi.Checked = true;
		}

		/// <summary>
		/// Handles a Sort sub-item. For Sort &gt; RGB &gt; RBG, the tag main-rbg becomes RBG, the
		/// owner main_rgb becomes main_tsmi, and context_rbg_TSMI is looked up.
		/// </summary>
		private void main_sort_menu_item_Click(object sender, EventArgs e)
		{
		    ToolStripItem[] ts;
			string context_tag = string.Empty;
			string sort_value = string.Empty;
			ToolStripMenuItem found_tsmi = null;
			reset_sort_menu_item_checkmarks();
			found_tsmi = (ToolStripMenuItem)sender;
			// The old panel is hidden while sort_by still names it.
			panels[(int)sort_by].Visible = false;
			// The tag main-cie-lab becomes CIE_LAB, matching the Sort member once '-' is swapped
			// for '_'.
			sort_value = found_tsmi.Tag.ToString().Trim().ToUpper().Substring("MAIN-".Length).Replace('-', '_');
			main_tsmi = (ToolStripMenuItem)(found_tsmi.OwnerItem);
			main_submenu_tsmi = found_tsmi;
			context_tag = "context_" + sort_value.ToLower() + "_TSMI";
			ts = context_menu_CMS.Items.Find(context_tag, true);
			// The context menu has one item per group. When no item exists for the exact order,
			// the group's item is used, so RBG checks context_rgb_TSMI and CIE_BAL checks
			// context_cie_lab_TSMI.
			if (ts.Length > 0)
			{
    			context_tsmi = (ToolStripMenuItem)(ts[0]);
			}
			else
			{
				context_tag = "context_" + main_tsmi.Name.Substring("main_".Length) + "_TSMI";
				ts = context_menu_CMS.Items.Find(context_tag, true);
   			    context_tsmi = (ToolStripMenuItem)(ts[0]);
			}
			set_sort_menu_item_checkmarks();
			sort_by = (Sort)Enum.Parse(typeof(Sort), sort_value, true);
			initialize_GUI();
		}
		/// <summary>
		/// Each context item picks the first order in its group; for example, context-rgb maps to
		/// main_rgb_TSMI and sort RGB.
		/// </summary>
		private void context_sort_menu_item_Click(object sender, EventArgs e)
		{
		    ToolStripItem[] ts;
			string main_menu_tag = string.Empty;
			string sort_value = string.Empty;
			reset_sort_menu_item_checkmarks();
			context_tsmi = (ToolStripMenuItem)sender;
			panels[(int)sort_by].Visible = false;
			// "CONTEXT_" is as long as the tag prefix "CONTEXT-", so the substring drops it:
			// CONTEXT-CIE-LAB gives CIE_LAB.
			sort_value = context_tsmi.Tag.ToString().Trim().ToUpper().Substring("CONTEXT_".Length).Replace('-', '_');
			main_menu_tag = "main_" + sort_value.ToLower() + "_TSMI";
			// The nested main item is found recursively by name, and its owner is the group item.
			ts = find_menu_items(main_menu_MS.Items, main_menu_tag);
			main_submenu_tsmi = (ToolStripMenuItem)(ts[0]);
			main_tsmi = (ToolStripMenuItem)(main_submenu_tsmi.OwnerItem);
			set_sort_menu_item_checkmarks();
			sort_by = (Sort)Enum.Parse(typeof(Sort), sort_value, true);
			initialize_GUI();
		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		private bool reset_clipboard_checked_states ()
		{
			CLIPBOARD_ALL.Checked = false;
			CLIPBOARD_NAME.Checked = false;
			CLIPBOARD_RGB_DECIMAL.Checked = false;
			CLIPBOARD_RGB_HEXADECIMAL.Checked = false;
			return true;
		}

		/// <summary>
		/// Both Keep on Top items share the keep_on_top flag, so either one toggles it and both
		/// show the same check mark.
		/// </summary>
		private void keep_on_top_MI_Click(object sender, EventArgs e)
		{
			keep_on_top = !keep_on_top;
			main_on_top_TSMI.Checked = keep_on_top;
			context_on_top_TSMI.Checked = keep_on_top;
			if (keep_on_top)
			{
			    TopMost = true;
			}
			else
			{
				TopMost = false;
			}
		}

		/// <summary>
		/// Opens a new modeless About form on each click.
		/// </summary>
		private void about_MI_Click(object sender, EventArgs e)
		{
            About about_form = new About();
			about_form.Show();
		}

		/// <summary>
		/// Returns the known color with the smallest difference from test_color under the current
		/// method. The test color is converted to Lab once, and known colors use the precomputed
		/// dictionary. Ties keep the earlier known color because only a strictly smaller delta
		/// replaces the best. A delta of zero or less stops the search at once. An empty list gives
		/// Color.Empty.
		/// </summary>
		public Color nearest_known_color (Color test_color)
		{
			CIELab_Color test_cielab = CIELab_Color.Empty;
			Color closest_color = Color.Empty;
			double smallest_delta = double.MaxValue;
 
// convert test color to CIE L*a*b*
			XYZ_Color xyz = XYZ_Color.Empty;
			xyz = XYZ_Color.FromColor(test_color);
		    test_cielab = CIELab_Color.FromXYZ(xyz);

			foreach (Extended_Color known_color in known_colors)
			{
				double delta = double.MaxValue;
				CIELab_Color known_cielab = CIELab_Color.Empty;
// convert known color to CIE L*a*b*
				known_cielab = known_colors_CIELab[known_color.color.Name];
 
				switch (color_difference_method)
				{
					case Color_Difference.DELTA_RGB :
						// Delta RGB works on the RGB colors directly, so the Lab values are not
						// used for it.
						delta = KnownColorsPalette.Delta_Equations.DELTA_RGB(test_color, known_color.color);
						break;
					case Color_Difference.DELTA_E :
						delta = KnownColorsPalette.Delta_Equations.DELTA_E(test_cielab, known_cielab);
						break;
 	 				case Color_Difference.DELTA_E_1994 :
						delta = KnownColorsPalette.Delta_Equations.DELTA_E_1994(test_cielab, known_cielab);
						break;
  					case Color_Difference.DELTA_E_2000 :
						delta = KnownColorsPalette.Delta_Equations.DELTA_E_2000(test_cielab, known_cielab);
						break;
				}
				if (delta <= 0.0)
				{
					closest_color = known_color.color;
					break;
				}
				if (delta < smallest_delta)
				{
					smallest_delta = delta;
					closest_color = known_color.color;
				}
			}
			return closest_color;
		}

		/// <summary>
		/// Picks black or white from perceived brightness with weights 0.299, 0.587 and 0.114. For
		/// (250, 250, 210) the brightness is about 245.4 and d is about 0.04, below 0.5, so black
		/// is returned; dark colors give white.
		/// </summary>
		private Color contrasting_black_white_color (Color color)
		{
			double d;
			int gray = 0;
			d = 1.0 - ((0.299 * color.R) + (0.587 * color.G) + (0.114 * color.B)) / 255.0;
			if (d < 0.5)
			{
				gray = 0;
			}
			else
			{
				gray = 255;
			}
			return Color.FromArgb(gray, gray, gray);
		}

	    /// <summary>
	    /// Out values are the nearest known color, the RGB complement, the known color nearest that
	    /// complement, and the metrics of the nearest known color.
	    /// </summary>
	    private void compute_known_and_contrasting_colors (Color color, out Color known_color, out Color contrasting_color, out Color known_contrasting_color, out Extended_Color known_extended_color)
		{
 	 	    known_color = nearest_known_color(color);
			// Each channel is inverted, so (250, 250, 210) gives (5, 5, 45), shown as #05052D.
			contrasting_color = Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B);
// find the known color closest to the contrasting_color
			known_contrasting_color = nearest_known_color (contrasting_color);
			known_extended_color = new Extended_Color (known_color);
		}

		/// <summary>
		/// Runs the search on find_closest_color, moves the highlight to the matching swatch in the
		/// visible panel, and shows the results while keeping the picker fields.
		/// </summary>
		private void find_closest_BUT_Click(object sender, EventArgs e)
		{
			Color contrasting_color = Color.Empty;
			Custom_Button b;
			Color known_contrasting_color = Color.Empty;
			Color known_color = Color.Empty;
			Extended_Color known_extended_color = new Extended_Color (Color.Empty);

    		compute_known_and_contrasting_colors (find_closest_color, out known_color, out contrasting_color, out known_contrasting_color, out known_extended_color);

			// find which known color was determined to be closest
			b = find_button_with_name (known_color.Name);

			if (this.current_button != null)
			{
				this.current_button.DistinguishChosen = Custom_Button.Distinguish_Chosen.NONE;
			}
			this.current_button = b;
			this.current_button.DistinguishChosen = this.distinguish_chosen;

			
			// Must be set just before the call so fill_color_info skips its clearing step.
			from_find_closest = true;
			fill_color_info (find_closest_color, known_color, contrasting_color, known_contrasting_color, known_extended_color);
		}

		/// <summary>
		/// A new dialog is created for each click, and the highlight is dropped before it opens.
		/// </summary>
		private void color_picker_BUT_Click(object sender, EventArgs e)
		{
   			Button clicked_button = (Button)sender;
			ColorDialog color_dialog = new ColorDialog();

			if (this.current_button != null)
			{
				this.current_button.DistinguishChosen = Custom_Button.Distinguish_Chosen.NONE;
			}
			this.current_button = null;

			// The display is cleared before the dialog opens, so cancelling leaves blank fields
			// and Find Closest disabled.
			clear_GUI_controls();
			find_closest_BUT.Enabled = false;
			color_dialog.AllowFullOpen = true;
			color_dialog.AnyColor = true;
			color_dialog.FullOpen = true;
			color_dialog.ShowHelp = false;

			if (color_dialog.ShowDialog() == DialogResult.OK)
			{
			    find_closest_color = color_dialog.Color;
				clicked_button.BackColor = find_closest_color;
				fill_find_closest_to_metrics (find_closest_color);
 				find_closest_BUT.Enabled = true;
			}
		}

		/// <summary>
		/// Starts a screen pick, showing the chosen cursor while the button is held. The pressed
		/// button keeps mouse capture, so MouseUp arrives at this button wherever the pointer is
		/// released.
		/// </summary>
		private void mouse_over_BUT_MouseDown(object sender, MouseEventArgs e)
		{
			switch (cursor_shape)
			{
				case Cursor_Shape.CROSS :
					Cursor = plus_sign_cursor;
					break;
				case Cursor_Shape.RETICULE :
					Cursor = reticule_cursor;
					break;
			}

			if (this.current_button != null)
			{
				this.current_button.DistinguishChosen = Custom_Button.Distinguish_Chosen.NONE;
			}
			this.current_button = null;

			clear_GUI_controls();
		}

		/// <summary>
		/// Fills the Find Closest To fields from the picked color and enables its clipboard button,
		/// whose tag selects the computed-color format.
		/// </summary>
		private void fill_find_closest_to_metrics (Color color)
		{
			closest_R_decimal_TB.Text = color.R.ToString();
			closest_R_hexadecimal_TB.Text = color.R.ToString("X2");
			closest_G_decimal_TB.Text = color.G.ToString();
			closest_G_hexadecimal_TB.Text = color.G.ToString("X2");
			closest_B_decimal_TB.Text = color.B.ToString();
			closest_B_hexadecimal_TB.Text = color.B.ToString("X2");
			closest_RGB_TB.Text = "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
			closest_color_to_clipboard_BUT.Enabled = true;
			closest_color_to_clipboard_BUT.BackColor = color;
			closest_color_to_clipboard_BUT.MouseEnter -= tooltip_reinitializer;
			closest_color_to_clipboard_BUT.MouseEnter += tooltip_reinitializer;
			tooltip.SetToolTip(closest_color_to_clipboard_BUT, "Save to clipboard");
		}

		/// <summary>
		/// GetCursorPos gives screen coordinates, so the sampled pixel can lie outside this form.
		/// </summary>
		private void mouse_over_BUT_MouseUp(object sender, MouseEventArgs e)
		{
			Button clicked_button = (Button)sender;
			Color color = Color.Empty;
			Point cursor_location;
			cursor_location= new Point(0, 0);
			Win32API.GetCursorPos (ref cursor_location);
			color = Win32API.get_pixel_color_at_location (cursor_location);
			find_closest_color = color;
			clicked_button.BackColor = find_closest_color;
			fill_find_closest_to_metrics (find_closest_color);
			find_closest_BUT.Enabled = true;
			// Restores the normal cursor set aside by MouseDown.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turning the tooltip off and on resets it, so its text shows again on each entry instead
		/// of only once.
		/// </summary>
		private void tooltip_reinitializer (object sender, EventArgs e)
		{
			tooltip.Active = false;
			tooltip.Active = true;
		}

	    /// <summary>
	    /// Looks for filename in the executable's folder, then in each parent folder. For an
	    /// executable in C:\app\bin it checks C:\app\bin, C:\app, then C:, and stops when no
	    /// separator remains past index 0. Returns an empty string if the file is not found.
	    /// </summary>
	    private string full_path (string filename)
	    {
		    string path = string.Empty;
			path = Path.GetDirectoryName(Application.ExecutablePath);
			bool root_node_reached = false;
			string full_pathname = string.Empty;
			bool file_found = false;

			full_pathname = path + Path.DirectorySeparatorChar + filename;
			while (!root_node_reached && !file_found)
			{
				 file_found = File.Exists(full_pathname);
				 if (!file_found)
				 {
					 int lastIndexOfBackslash = path.LastIndexOf(Path.DirectorySeparatorChar);
					 root_node_reached = (lastIndexOfBackslash <= 0);
					 if (!root_node_reached)
					 {
						 path = path.Substring(0, lastIndexOfBackslash);
						 full_pathname = path + Path.DirectorySeparatorChar + filename;
					 }
				 }
			} 
			if (!file_found)
			{
			    full_pathname = string.Empty;
			}
            return full_pathname;
	    }

	    /// <summary>
	    /// Any read error gives an empty string, which the caller treats as no help.
	    /// </summary>
	    string read_file_contents (string path)
	    {
		    string file_contents = string.Empty;
 
		    try
		    {
			    using (StreamReader sr = new StreamReader(path))
			    {
				    file_contents = sr.ReadToEnd();
			    }
		    }
		    catch
		    {
			    file_contents = string.Empty;
		    }
		    return file_contents;
	    }

		/// <summary>
		/// Help opens in a Browser sized to three quarters of the primary screen's height and
		/// width; a file that reads as empty shows nothing.
		/// </summary>
		private void known_colors_palette_help_MI_Click(object sender, EventArgs e)
		{
			string path = string.Empty;
			path = full_path(KNOWN_COLORS_HELP_FILENAME);
			if (!string.IsNullOrEmpty(path))
			{	
				string string_with_file_content = read_file_contents(path);
				if (!string.IsNullOrEmpty(string_with_file_content))
				{
					web_browser = new Browser(path, string_with_file_content, (int)(SystemInformation.PrimaryMonitorSize.Height * 0.75F), (int)(SystemInformation.PrimaryMonitorSize.Width * 0.75F));
					web_browser.AllowDrop = false;
					web_browser.Name = "KnownColorsPaletteBrowser";
					web_browser.Text = "Known Color Palette Help";
					web_browser.Show();
				}
			}
			else
			{
				MessageBox.Show(string.Format("{0} html is not on the path from the executable to C:\\." + Environment.NewLine + "No help is avalable", KNOWN_COLORS_HELP_FILENAME), "Help File not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Menu item names equal Display_Metrics member names, so the item for the current value is
		/// found and unchecked, and the clicked item's name is parsed. Every swatch in every panel
		/// is then rewired.
		/// </summary>
		private void display_metrics_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem chosen_menu_item = (ToolStripMenuItem)sender;

			string display_subitem_name = chosen_menu_item.Name;
			find_menu_items(main_menu_MS.Items, display_metrics.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			chosen_menu_item.Checked = true;
			display_metrics = (Display_Metrics)Enum.Parse(typeof(Display_Metrics), display_subitem_name, true);
			foreach (Panel panel in panels)
			{
				foreach (Control control in panel.Controls)
				{
					if (control is Custom_Button)
					{
						set_display_metrics((Custom_Button)control);
					}
				}
			}
		}

		/// <summary>
		/// The label shows the item's text, and the new format applies from the next copy.
		/// </summary>
		private void clipboard_display_MI_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem chosen_menu_item = (ToolStripMenuItem)sender;

			find_menu_items(main_menu_MS.Items, clipboard_display.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			clipboard_as_TB.Text = chosen_menu_item.Text;
			chosen_menu_item.Checked = true;
			clipboard_display = (Clipboard_Display)Enum.Parse(typeof(Clipboard_Display), chosen_menu_item.Name, true);
		}

		/// <summary>
		/// Parses the item's Text (None, Border, Moving) rather than its Name; the two agree apart
		/// from case. The highlighted swatch changes style at once.
		/// </summary>
		private void distinguish_chosen_MI_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem chosen_menu_item = (ToolStripMenuItem)sender;

			find_menu_items(main_menu_MS.Items, distinguish_chosen.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			chosen_menu_item.Checked = true;
			distinguish_chosen = (Custom_Button.Distinguish_Chosen)Enum.Parse(typeof(Custom_Button.Distinguish_Chosen), chosen_menu_item.Text, true);
			if (current_button != null)
			{
				this.current_button.DistinguishChosen = this.distinguish_chosen;
			}
		}

		/// <summary>
		/// Only later searches use the new method; the fields shown now are not recomputed.
		/// </summary>
		private void color_difference_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem chosen_menu_item = (ToolStripMenuItem)sender;

			find_menu_items(main_menu_MS.Items, color_difference_method.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			algorithm_TB.Text = chosen_menu_item.Text;
			chosen_menu_item.Checked = true;
			color_difference_method = (Color_Difference)Enum.Parse(typeof(Color_Difference), chosen_menu_item.Name, true);
		}

		/// <summary>
		/// Takes effect on the next mouse-over press.
		/// </summary>
		private void cursor_choice_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem chosen_menu_item = (ToolStripMenuItem)sender;

			find_menu_items(main_menu_MS.Items, cursor_shape.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			chosen_menu_item.Checked = true;
			cursor_shape = (Cursor_Shape)Enum.Parse(typeof(Cursor_Shape), chosen_menu_item.Name, true);
		}

		/// <summary>
		/// Arguments follow RegistryHelper's parameter order: clipboard, cursor, difference,
		/// distinguish, display.
		/// </summary>
		private void save_options_MI_Click(object sender, EventArgs e)
		{
			string clipboard_display_option = clipboard_display.ToString();
			string cursor_shape_option = cursor_shape.ToString();
			string color_difference_option = color_difference_method.ToString();
			string display_metrics_option = display_metrics.ToString();
			string distinguish_chosen_option = distinguish_chosen.ToString();
			registry_helper.save_options (clipboard_display_option, cursor_shape_option, color_difference_option, distinguish_chosen_option, display_metrics_option);
		}

		/// <summary>
		/// Unchecks the items for the current values first, because the lookup uses those values by
		/// name and they are about to change. A missing value takes the same default as the field
		/// initialisers and triggers a save so the stored options become complete. A stored value
		/// that is not a member name makes Enum.Parse throw.
		/// </summary>
		private void restore_options_MI_Click(object sender, EventArgs e)
		{
			string clipboard_display_option = string.Empty;
			string cursor_shape_option = string.Empty;
			string color_difference_option = string.Empty;
			string display_metrics_option = string.Empty;
			string distinguish_chosen_option = string.Empty;
			bool options_to_fix = false;

			uncheck_options_checkboxes();
			registry_helper.restore_options (out clipboard_display_option, out cursor_shape_option, out color_difference_option, out distinguish_chosen_option, out display_metrics_option);
			if (string.IsNullOrEmpty (clipboard_display_option))
			{
				clipboard_display = Clipboard_Display.CLIPBOARD_RGB_HEXADECIMAL;
				options_to_fix = true;
			}
			else
			{
    			clipboard_display = (Clipboard_Display)Enum.Parse(typeof(Clipboard_Display), clipboard_display_option, true);
			}
			if (string.IsNullOrEmpty (cursor_shape_option))
			{
				cursor_shape = Cursor_Shape.CROSS;
				options_to_fix = true;
			}
			else
			{
    			cursor_shape = (Cursor_Shape)Enum.Parse(typeof(Cursor_Shape), cursor_shape_option, true);
			}
			if (string.IsNullOrEmpty (color_difference_option))
			{
				color_difference_method = Color_Difference.DELTA_E_2000;
				options_to_fix = true;
			}
			else
			{
    			color_difference_method = (Color_Difference)Enum.Parse(typeof(Color_Difference), color_difference_option, true);
			}
			if (string.IsNullOrEmpty (color_difference_option))
			{
				color_difference_method = Color_Difference.DELTA_E_2000;
				options_to_fix = true;
			}
			else
			{
    			color_difference_method = (Color_Difference)Enum.Parse(typeof(Color_Difference), color_difference_option, true);
			}
			if (string.IsNullOrEmpty (distinguish_chosen_option))
			{
				distinguish_chosen = Custom_Button.Distinguish_Chosen.MOVING;
				options_to_fix = true;
			}
			else
			{
    			distinguish_chosen = (Custom_Button.Distinguish_Chosen)Enum.Parse(typeof(Custom_Button.Distinguish_Chosen), distinguish_chosen_option, true);
			}
			if (string.IsNullOrEmpty (display_metrics_option))
			{
				display_metrics = Display_Metrics.ON_CLICK;
				options_to_fix = true;
			}
			else
			{
    			display_metrics = (Display_Metrics)Enum.Parse(typeof(Display_Metrics), display_metrics_option, true);
			}
			// Writes the defaults back so the next restore finds every option.
			if (options_to_fix)
			{
				this.save_options_MI_Click (sender, e);
			}
			// Re-marks the items, refreshes the labels and rewires every swatch for the restored
			// display mode.
			check_options_checkboxes();
			define_clipboard_format();
			foreach (Panel panel in panels)
			{
				foreach (Control control in panel.Controls)
				{
					if (control is Custom_Button)
					{
						set_display_metrics((Custom_Button)control);
					}
				}
			}
		}

		/// <summary>
		/// Each Single() needs exactly one item named after the current value. Unchecking searches
		/// the whole main menu, while checking searches only the Options drop-down, which holds the
		/// same items.
		/// </summary>
		private void uncheck_options_checkboxes ()
		{
		    find_menu_items(main_menu_MS.Items, clipboard_display.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			find_menu_items(main_menu_MS.Items, display_metrics.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			find_menu_items(main_menu_MS.Items, color_difference_method.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			find_menu_items(main_menu_MS.Items, cursor_shape.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
			find_menu_items(main_menu_MS.Items, distinguish_chosen.ToString()).OfType<ToolStripMenuItem>().Single().Checked = false;
		}

		private void check_options_checkboxes ()
		{
		    find_menu_items(main_options.DropDownItems, clipboard_display.ToString()).OfType<ToolStripMenuItem>().Single().Checked = true;
			find_menu_items(main_options.DropDownItems, display_metrics.ToString()).OfType<ToolStripMenuItem>().Single().Checked = true;
			find_menu_items(main_options.DropDownItems, color_difference_method.ToString()).OfType<ToolStripMenuItem>().Single().Checked = true;
			find_menu_items(main_options.DropDownItems, cursor_shape.ToString()).OfType<ToolStripMenuItem>().Single().Checked = true;
			find_menu_items(main_options.DropDownItems, distinguish_chosen.ToString()).OfType<ToolStripMenuItem>().Single().Checked = true;
		}

		/// <summary>
		/// Builds the status labels from the enums, so DELTA_E_2000 shows as "DELTA E 2000".
		/// CLIPBOARD_RGB_HEXADECIMAL becomes "clipboard RGB hexadecimal"; the first word is dropped
		/// and the rest capitalised, giving "RGB Hexadecimal", and CLIPBOARD_ALL gives "All".
		/// </summary>
		private void define_clipboard_format ()
		{
		    string clipboard_text = clipboard_display.ToString();
			string s = string.Empty;
			algorithm_TB.Text = uppercase_first_character(color_difference_method.ToString().Replace("_", " "));
			s = clipboard_display.ToString().ToLower().Replace("rgb", "RGB").Replace("_", " ");
			string[] substrings = s.Split(' ');
			// A one-word name keeps the raw enum text.
			if (substrings.Length <= 1)
			{
				// do not process
			}
			else if (substrings[0].Equals("clipboard"))
			{
				clipboard_text = string.Empty;
				for (int i = 1; i < substrings.Length; i++)
				{
					substrings[i] = uppercase_first_character(substrings[i]);
					clipboard_text += substrings[i] + " ";
				}
				clipboard_text = clipboard_text.Trim();
			}
			clipboard_as_TB.Text = clipboard_text;
		}
	}
}
