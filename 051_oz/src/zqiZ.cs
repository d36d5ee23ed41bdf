/// <summary>
/// Builds and runs a paragraph-format page with toggles for horizontal alignment, vertical
/// alignment, text stretch and horizontal/vertical stretch, plus spinners for four margins, line
/// space and text indent. OnInitDialog runs InitControls and then LoadFromSelection once;
/// LoadFromSelection compares the sheet's reference label with every selected component and fills
/// only the controls on which they all agree. Clicks go through actionPerformed to a Select method,
/// and spinner changes and key releases go straight to UpdatePreview, which copies the choices onto
/// the label of parent.XYzq() and repaints it. OnApply and OnOK call ApplyToComponents, which
/// writes the choices onto every changeable selected component and can log the old and new values.
/// </summary>
internal class zqiZ : FormatPage
{
  /// <summary>
  /// Set only by LoadFromSelection. It is true only when every selected component matched the
  /// reference label on all eleven compared properties. It keeps its default of false when the
  /// parent or label is null. OnSetActive shows the preview only while this is true.
  /// </summary>
  private
  bool uniformSelection;

  /// <summary>
  /// The five vertical-alignment toggles share one ButtonGroup. Top, center, bottom, distribute and
  /// justify map to codes 1, 0, 2, 3 and 4 in LoadFromSelection, ApplyToComponents and
  /// UpdatePreview.
  /// </summary>
  private
  zliZ vAlignTopButton;

  private
  zliZ vAlignCenterButton;

  private
  zliZ vAlignBottomButton;

  private
  zliZ vAlignDistributeButton;

  private
  zliZ vAlignJustifyButton;

  /// <summary>
  /// The four stretch on/off toggles are added to no ButtonGroup. Only the paired Select methods
  /// keep on and off exclusive, by setting both states each time.
  /// </summary>
  private
  zliZ vStretchOffButton;

  private
  zliZ vStretchOnButton;

  private
  zliZ hStretchOffButton;

  private
  zliZ hStretchOnButton;

  /// <summary>
  /// InitControls bounds the margin spinners to 0 through 32767 pt with a step of 1. The
  /// constructor creates them without a model or editor.
  /// </summary>
  private
  UISpinner topMarginSpinner;

  private
  UISpinner rightMarginSpinner;

  private
  UISpinner leftMarginSpinner;

  private
  UISpinner bottomMarginSpinner;

  /// <summary>
  /// Line space and text indent accept negative values down to -32767. Choosing distribute or
  /// justify vertical alignment in the Select methods disables line space.
  /// </summary>
  private
  UISpinner lineSpaceSpinner;

  private
  UISpinner textIndentSpinner;

  /// <summary>
  /// The horizontal-alignment toggles share one ButtonGroup. Left, center, right, distribute and
  /// justify map to codes 1, 0, 2, 3 and 4.
  /// </summary>
  private
  zliZ hAlignRightButton;

  private
  zliZ hAlignLeftButton;

  private
  zliZ hAlignCenterButton;

  private
  zliZ hAlignDistributeButton;

  private
  zliZ hAlignJustifyButton;

  /// <summary>
  /// The six text-stretch toggles share one ButtonGroup. Horizontal, vertical, vertical2,
  /// clockwise, counter-clockwise and horizontal2 map to stretch codes 1, 2, 3, 4, 5 and 6. Their
  /// icons switch to the _1 variants while the matching horizontal or vertical stretch is off.
  /// </summary>
  private
  zliZ textStretchHorizontalButton;

  private
  zliZ textStretchCounterClockwiseButton;

  private
  zliZ textStretchVertical2Button;

  private
  zliZ textStretchVerticalButton;

  private
  zliZ textStretchClockwiseButton;

  private
  zliZ textStretchHorizontal2Button;

  /// <summary>
  /// Stays empty until LoadFromSelection sets it to " pt". UpdateData(true) strips this suffix from
  /// the spinner text, so it has nothing to strip before loading.
  /// </summary>
  private
  string unitSuffix = "";

  /// <summary>
  /// The six text fields carry the numeric values between the spinners (through UpdateData),
  /// LoadFromSelection, UpdatePreview and ApplyToComponents. LoadFromSelection leaves a field
  /// untouched, which is empty on first load, when the selection disagrees on that value.
  /// </summary>
  private
  string lineSpaceText = "";

  private
  string textIndentText = "";

  private
  string bottomMarginText = "";

  private
  string leftMarginText = "";

  private
  string rightMarginText = "";

  private
  string topMarginText = "";

  /// <summary>
  /// Lays out four titled panels with a null layout and absolute bounds: alignment at top left,
  /// line space and indent at top right, stretch at bottom left, and margins at bottom right. Every
  /// toggle reports to actionPerformed and every spinner to stateChanged. Icons, spinner models and
  /// editors are attached later, in InitControls.
  /// </summary>
  public zqiZ()
  {
    lineSpaceText = "";
    textIndentText = "";
    bottomMarginText = "";
    leftMarginText = "";
    rightMarginText = "";
    topMarginText = "";
    unitSuffix = "";
    setLayout( null );
    // The alignment panel is 190 wide. Each row's toggles start at x 72 and step 22 (20 wide plus
    // a gap of 2), giving 72, 94, 116, 138 and 160.
    UIPanel panel = new UIPanel();
    panel.setLayout( null );
    panel.setBorder( BorderFactory.createTitledBorder( oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label1" ) ) );
    panel.setBounds( 7.0, 5.0, 190.0, 70.0 );
    @add( ( UIComponent )panel );
    UILabel label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label2" ) );
    label.setBounds( 12.0, 17.0, 90.0, 20.0 );
    panel.@add( ( UIComponent )label );
    // One ButtonGroup per row makes the five horizontal choices exclusive. A new group is created
    // for the vertical row so the two rows do not clear each other.
    ButtonGroup buttonGroup = new ButtonGroup();
    this.hAlignLeftButton = new zliZ();
    hAlignLeftButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hAlignLeftButton.setBounds( 72.0, 17.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )hAlignLeftButton );
    panel.@add( ( UIComponent )this.hAlignLeftButton );
    this.hAlignCenterButton = new zliZ();
    hAlignCenterButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hAlignCenterButton.setBounds( 94.0, 17.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )hAlignCenterButton );
    panel.@add( ( UIComponent )this.hAlignCenterButton );
    this.hAlignRightButton = new zliZ();
    hAlignRightButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hAlignRightButton.setBounds( 116.0, 17.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )hAlignRightButton );
    panel.@add( ( UIComponent )this.hAlignRightButton );
    this.hAlignDistributeButton = new zliZ();
    hAlignDistributeButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hAlignDistributeButton.setBounds( 138.0, 17.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )hAlignDistributeButton );
    panel.@add( ( UIComponent )this.hAlignDistributeButton );
    this.hAlignJustifyButton = new zliZ();
    hAlignJustifyButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hAlignJustifyButton.setBounds( 160.0, 17.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )hAlignJustifyButton );
    panel.@add( ( UIComponent )this.hAlignJustifyButton );
    // The vertical row reuses the same x positions 25 pixels lower, at y 42, so each vertical
    // toggle sits under its horizontal counterpart.
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label3" ) );
    label.setBounds( 12.0, 42.0, 90.0, 20.0 );
    panel.@add( ( UIComponent )label );
    buttonGroup = new ButtonGroup();
    this.vAlignTopButton = new zliZ();
    vAlignTopButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vAlignTopButton.setBounds( 72.0, 42.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )vAlignTopButton );
    panel.@add( ( UIComponent )this.vAlignTopButton );
    this.vAlignCenterButton = new zliZ();
    vAlignCenterButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vAlignCenterButton.setBounds( 94.0, 42.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )vAlignCenterButton );
    panel.@add( ( UIComponent )this.vAlignCenterButton );
    this.vAlignBottomButton = new zliZ();
    vAlignBottomButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vAlignBottomButton.setBounds( 116.0, 42.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )vAlignBottomButton );
    panel.@add( ( UIComponent )this.vAlignBottomButton );
    this.vAlignDistributeButton = new zliZ();
    vAlignDistributeButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vAlignDistributeButton.setBounds( 138.0, 42.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )vAlignDistributeButton );
    panel.@add( ( UIComponent )this.vAlignDistributeButton );
    this.vAlignJustifyButton = new zliZ();
    vAlignJustifyButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vAlignJustifyButton.setBounds( 160.0, 42.0, 20.0, 20.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )vAlignJustifyButton );
    panel.@add( ( UIComponent )this.vAlignJustifyButton );
    // This panel is untitled and sits right of the alignment panel, at x 202 with the same height
    // of 70. It holds the line space and indent spinners.
    panel = new UIPanel();
    panel.setLayout( null );
    panel.setBorder( BorderFactory.createTitledBorder( oz.viewer.ui.item.OZUIConst.edgeBorder(), "" ) );
    panel.setBounds( 202.0, 5.0, 260.0, 70.0 );
    @add( ( UIComponent )panel );
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label4" ) );
    label.setBounds( 12.0, 17.0, 90.0, 20.0 );
    panel.@add( ( UIComponent )label );
    this.lineSpaceSpinner = new UISpinner();
    // Each value change calls stateChanged, which rebuilds the preview from all controls, not just
    // this spinner.
    lineSpaceSpinner.addChangeListener( new System.Windows.RoutedPropertyChangedEventHandler<double>( stateChanged ) );
    lineSpaceSpinner.setBounds( 100.0, 17.0, 93.0, 20.0 );
    panel.@add( ( UIComponent )this.lineSpaceSpinner );
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label11" ) );
    label.setBounds( 12.0, 42.0, 90.0, 20.0 );
    panel.@add( ( UIComponent )label );
    this.textIndentSpinner = new UISpinner();
    textIndentSpinner.addChangeListener( new System.Windows.RoutedPropertyChangedEventHandler<double>( stateChanged ) );
    textIndentSpinner.setBounds( 100.0, 42.0, 93.0, 20.0 );
    panel.@add( ( UIComponent )this.textIndentSpinner );
    // This panel holds the stretch controls. The six text-stretch toggles form a frame: wide
    // buttons at the top (y 22) and bottom (y 126), and four tall 30 by 70 buttons between them at
    // x 10, 45, 80 and 115.
    panel = new UIPanel();
    panel.setLayout( null );
    panel.setBorder( BorderFactory.createTitledBorder( oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label5" ) ) );
    panel.setBounds( 7.0, 80.0, 190.0, 165.0 );
    @add( ( UIComponent )panel );
    buttonGroup = new ButtonGroup();
    this.textStretchHorizontalButton = new zliZ();
    textStretchHorizontalButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    textStretchHorizontalButton.setBounds( 10.0, 22.0, 135.0, 28.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )textStretchHorizontalButton );
    panel.@add( ( UIComponent )this.textStretchHorizontalButton );
    this.textStretchCounterClockwiseButton = new zliZ();
    textStretchCounterClockwiseButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    textStretchCounterClockwiseButton.setBounds( 10.0, 53.0, 30.0, 70.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )textStretchCounterClockwiseButton );
    panel.@add( ( UIComponent )this.textStretchCounterClockwiseButton );
    this.textStretchVertical2Button = new zliZ();
    textStretchVertical2Button.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    textStretchVertical2Button.setBounds( 45.0, 53.0, 30.0, 70.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )textStretchVertical2Button );
    panel.@add( ( UIComponent )this.textStretchVertical2Button );
    this.textStretchVerticalButton = new zliZ();
    textStretchVerticalButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    textStretchVerticalButton.setBounds( 80.0, 53.0, 30.0, 70.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )textStretchVerticalButton );
    panel.@add( ( UIComponent )this.textStretchVerticalButton );
    this.textStretchClockwiseButton = new zliZ();
    textStretchClockwiseButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    textStretchClockwiseButton.setBounds( 115.0, 53.0, 30.0, 70.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )textStretchClockwiseButton );
    panel.@add( ( UIComponent )this.textStretchClockwiseButton );
    this.textStretchHorizontal2Button = new zliZ();
    textStretchHorizontal2Button.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    textStretchHorizontal2Button.setBounds( 10.0, 126.0, 135.0, 28.0 );
    buttonGroup.@add( ( ToggleButtonWrapper )textStretchHorizontal2Button );
    panel.@add( ( UIComponent )this.textStretchHorizontal2Button );
    // The on/off stretch toggles stand in a column at x 152, stepped 35 apart. They are added to
    // the panel only, not to a group, so selecting one does not clear its partner by itself.
    this.vStretchOnButton = new zliZ();
    vStretchOnButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vStretchOnButton.setBounds( 152.0, 22.0, 28.0, 28.0 );
    panel.@add( ( UIComponent )this.vStretchOnButton );
    this.vStretchOffButton = new zliZ();
    vStretchOffButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    vStretchOffButton.setBounds( 152.0, 57.0, 28.0, 28.0 );
    panel.@add( ( UIComponent )this.vStretchOffButton );
    this.hStretchOnButton = new zliZ();
    hStretchOnButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hStretchOnButton.setBounds( 152.0, 92.0, 28.0, 28.0 );
    panel.@add( ( UIComponent )this.hStretchOnButton );
    this.hStretchOffButton = new zliZ();
    hStretchOffButton.addActionListener( new System.Windows.RoutedEventHandler( actionPerformed ) );
    hStretchOffButton.setBounds( 152.0, 127.0, 28.0, 28.0 );
    panel.@add( ( UIComponent )this.hStretchOffButton );
    // The margin panel places its spinners as a cross. Top and bottom are centered at x 90, left
    // is at x 10 and right at x 172, each with its label 20 pixels above.
    panel = new UIPanel();
    panel.setLayout( null );
    panel.setBorder( BorderFactory.createTitledBorder( oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label6" ) ) );
    panel.setBounds( 202.0, 80.0, 260.0, 165.0 );
    @add( ( UIComponent )panel );
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label7" ) );
    label.setHorizontalAlignment( UILabel.xvIQ );
    label.setLabelFor( topMarginSpinner );
    label.setBounds( 90.0, 17.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )label );
    this.topMarginSpinner = new UISpinner();
    topMarginSpinner.addChangeListener( new System.Windows.RoutedPropertyChangedEventHandler<double>( stateChanged ) );
    topMarginSpinner.setBounds( 90.0, 37.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )this.topMarginSpinner );
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label8" ) );
    label.setHorizontalAlignment( UILabel.xvIQ );
    label.setLabelFor( leftMarginSpinner );
    label.setBounds( 10.0, 62.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )label );
    this.leftMarginSpinner = new UISpinner();
    leftMarginSpinner.addChangeListener( new System.Windows.RoutedPropertyChangedEventHandler<double>( stateChanged ) );
    leftMarginSpinner.setBounds( 10.0, 82.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )this.leftMarginSpinner );
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label9" ) );
    label.setHorizontalAlignment( UILabel.xvIQ );
    label.setLabelFor( rightMarginSpinner );
    label.setBounds( 172.0, 62.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )label );
    this.rightMarginSpinner = new UISpinner();
    rightMarginSpinner.addChangeListener( new System.Windows.RoutedPropertyChangedEventHandler<double>( stateChanged ) );
    rightMarginSpinner.setBounds( 172.0, 82.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )this.rightMarginSpinner );
    label = new UILabel();
    label.setText( oz.viewer.ui.item.OZUIConst.getResource( "para.attr.dlg.label10" ) );
    label.setHorizontalAlignment( UILabel.xvIQ );
    label.setLabelFor( bottomMarginSpinner );
    label.setBounds( 90.0, 107.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )label );
    this.bottomMarginSpinner = new UISpinner();
    bottomMarginSpinner.addChangeListener( new System.Windows.RoutedPropertyChangedEventHandler<double>( stateChanged ) );
    bottomMarginSpinner.setBounds( 90.0, 127.0, 80.0, 20.0 );
    panel.@add( ( UIComponent )this.bottomMarginSpinner );
  }

  /// <summary>
  /// xs6Q guards one-time setup. The first call attaches icons, models and editors and loads the
  /// selection. Later calls return true at once, so reactivating the page keeps edits already made.
  /// OnOK reads the same flag to skip applying on a page that was never set up.
  /// </summary>
  public override bool OnInitDialog()
  {
    if ( xs6Q )
    {
      return true;
    }
    // The flag is set before the setup calls, so a re-entrant call during InitControls or
    // LoadFromSelection returns early instead of running setup again.
    xs6Q = true;
    InitControls();
    LoadFromSelection();
    return true;
  }

  /// <summary>
  /// Runs after the constructor has created every control and before LoadFromSelection fills them.
  /// It is called once, from OnInitDialog.
  /// </summary>
  private void InitControls()
  {
    FormatSheet parent = GetParent();
    // When the reference label's Xtcbq() returns 8, all ten stretch toggles are disabled. A null
    // parent or null label skips this check and leaves them enabled.
    if ( parent != null && parent.GetLabel() != null && parent.GetLabel().Xtcbq() == 8 )
    {
      hStretchOnButton.setEnabled( false );
      hStretchOffButton.setEnabled( false );
      vStretchOnButton.setEnabled( false );
      vStretchOffButton.setEnabled( false );
      textStretchHorizontalButton.setEnabled( false );
      textStretchCounterClockwiseButton.setEnabled( false );
      textStretchVertical2Button.setEnabled( false );
      textStretchVerticalButton.setEnabled( false );
      textStretchClockwiseButton.setEnabled( false );
      textStretchHorizontal2Button.setEnabled( false );
    }
    // Icons are assigned here and not in the constructor. LoadFromSelection may replace the
    // stretch icons right afterwards with their _1 variants.
    hAlignLeftButton.SetImagePath( "/oz/resource/HAlignL.gif" );
    hAlignCenterButton.SetImagePath( "/oz/resource/HAlignC.gif" );
    hAlignRightButton.SetImagePath( "/oz/resource/HAlignR.gif" );
    hAlignDistributeButton.SetImagePath( "/oz/resource/HAlignD.gif" );
    hAlignJustifyButton.SetImagePath( "/oz/resource/HAlignJ.gif" );
    vAlignBottomButton.SetImagePath( "/oz/resource/VAlignB.gif" );
    vAlignCenterButton.SetImagePath( "/oz/resource/VAlignC.gif" );
    vAlignTopButton.SetImagePath( "/oz/resource/VAlignT.gif" );
    vAlignDistributeButton.SetImagePath( "/oz/resource/VAlignD.gif" );
    vAlignJustifyButton.SetImagePath( "/oz/resource/VAlignJ.gif" );
    hStretchOnButton.SetImagePath( "/oz/resource/stretch_arrow_01.gif" );
    hStretchOffButton.SetImagePath( "/oz/resource/stretch_arrow_02.gif" );
    vStretchOnButton.SetImagePath( "/oz/resource/stretch_arrow_03.gif" );
    vStretchOffButton.SetImagePath( "/oz/resource/stretch_arrow_04.gif" );
    textStretchHorizontalButton.SetImagePath( "/oz/resource/TextStretchHorizontal.gif" );
    textStretchCounterClockwiseButton.SetImagePath( "/oz/resource/TextStretchCounterClockWise.gif" );
    textStretchVertical2Button.SetImagePath( "/oz/resource/TextStretchVertical2.gif" );
    textStretchVerticalButton.SetImagePath( "/oz/resource/TextStretchVertical.gif" );
    textStretchClockwiseButton.SetImagePath( "/oz/resource/TextStretchClockWise.gif" );
    textStretchHorizontal2Button.SetImagePath( "/oz/resource/TextStretchHorizontal2.gif" );
    // Each spinner gets its own model and editor. Sharing one model would tie the values of
    // different spinners together.
    oz.viewer.ui.util.OZSpinnerNumberModel model = new oz.viewer.ui.util.OZSpinnerNumberModel();
    model.setUnit( 3, "pt" );
    model.setMaximum( 32767.0 );
    model.setMinimum( 0.0 );
    model.setStepSize( 1.0 );
    oz.viewer.ui.util.OZSpinnerEditor editor = new oz.viewer.ui.util.OZSpinnerEditor( topMarginSpinner, UISpinner.xuIQ );
    // The editor's key listener calls keyReleased, so typed text also refreshes the preview,
    // alongside the change listener attached in the constructor.
    editor.XYscq().addKeyListener( new System.Windows.Input.KeyEventHandler( keyReleased ), null );
    // On every spinner the editor is set first, then the model, then Xkucq is called. The same
    // order repeats for all six spinners.
    topMarginSpinner.setEditor( editor );
    topMarginSpinner.setModel( model );
    topMarginSpinner.Xkucq();
    model = new oz.viewer.ui.util.OZSpinnerNumberModel();
    model.setUnit( 3, "pt" );
    model.setMaximum( 32767.0 );
    model.setMinimum( 0.0 );
    model.setStepSize( 1.0 );
    editor = new oz.viewer.ui.util.OZSpinnerEditor( rightMarginSpinner, UISpinner.xuIQ );
    editor.XYscq().addKeyListener( new System.Windows.Input.KeyEventHandler( keyReleased ), null );
    rightMarginSpinner.setEditor( editor );
    rightMarginSpinner.setModel( model );
    rightMarginSpinner.Xkucq();
    model = new oz.viewer.ui.util.OZSpinnerNumberModel();
    model.setUnit( 3, "pt" );
    model.setMaximum( 32767.0 );
    model.setMinimum( 0.0 );
    model.setStepSize( 1.0 );
    editor = new oz.viewer.ui.util.OZSpinnerEditor( leftMarginSpinner, UISpinner.xuIQ );
    editor.XYscq().addKeyListener( new System.Windows.Input.KeyEventHandler( keyReleased ), null );
    leftMarginSpinner.setEditor( editor );
    leftMarginSpinner.setModel( model );
    leftMarginSpinner.Xkucq();
    model = new oz.viewer.ui.util.OZSpinnerNumberModel();
    model.setUnit( 3, "pt" );
    model.setMaximum( 32767.0 );
    model.setMinimum( 0.0 );
    model.setStepSize( 1.0 );
    editor = new oz.viewer.ui.util.OZSpinnerEditor( bottomMarginSpinner, UISpinner.xuIQ );
    editor.XYscq().addKeyListener( new System.Windows.Input.KeyEventHandler( keyReleased ), null );
    bottomMarginSpinner.setEditor( editor );
    bottomMarginSpinner.setModel( model );
    bottomMarginSpinner.Xkucq();
    // Line space and indent differ from the margins only in their minimum of -32767, so negative
    // values can be entered.
    model = new oz.viewer.ui.util.OZSpinnerNumberModel();
    model.setUnit( 3, "pt" );
    model.setMaximum( 32767.0 );
    model.setMinimum( -32767.0 );
    model.setStepSize( 1.0 );
    editor = new oz.viewer.ui.util.OZSpinnerEditor( lineSpaceSpinner, UISpinner.xuIQ );
    editor.XYscq().addKeyListener( new System.Windows.Input.KeyEventHandler( keyReleased ), null );
    lineSpaceSpinner.setEditor( editor );
    lineSpaceSpinner.setModel( model );
    lineSpaceSpinner.Xkucq();
    model = new oz.viewer.ui.util.OZSpinnerNumberModel();
    model.setUnit( 3, "pt" );
    model.setMaximum( 32767.0 );
    model.setMinimum( -32767.0 );
    model.setStepSize( 1.0 );
    editor = new oz.viewer.ui.util.OZSpinnerEditor( textIndentSpinner, UISpinner.xuIQ );
    editor.XYscq().addKeyListener( new System.Windows.Input.KeyEventHandler( keyReleased ), null );
    textIndentSpinner.setEditor( editor );
    textIndentSpinner.setModel( model );
    textIndentSpinner.Xkucq();
  }

  /// <summary>
  /// Uses parent.GetLabel() as the reference. A same flag for a property is cleared when any
  /// selected component differs from the reference on it, and controls are filled from the
  /// reference only where the flag stays true. With an empty selection every flag stays true, so
  /// every control shows the reference label. A null parent or label returns before any control is
  /// touched.
  /// </summary>
  private void LoadFromSelection()
  {
    FormatSheet parent = GetParent();
    if ( parent == null )
    {
      return;
    }
    ChartLabelComponent label = parent.GetLabel();
    if ( label == null )
    {
      return;
    }
    // Assume the selection is uniform until a mismatch. Each mismatch clears both that property's
    // flag and uniformSelection.
    uniformSelection = true;
    bool sameHorzAlign = true;
    bool sameVertAlign = true;
    bool sameStretch = true;
    bool sameHStretch = true;
    bool sameVStretch = true;
    bool sameLeftMargin = true;
    bool sameTopMargin = true;
    bool sameRightMargin = true;
    bool sameBottomMargin = true;
    bool sameLineSpace = true;
    bool sameTextIndent = true;
    // parent.XZzq() supplies the selection that ApplyToComponents later writes to, so loading and
    // applying cover the same components.
    CompSelectionVector comps = parent.XZzq();
    int count = comps.size();
    for ( int i = 0; i < count; i++ )
    {
      // Every selected entry must be a LabelComponent. The cast through object throws
      // InvalidCastException for anything else.
      LabelComponent comp = ( LabelComponent )( object )comps.getOZCCompAt( i );
      if ( label.getHorzAlign() != comp.getHorzAlign() )
      {
        sameHorzAlign = false;
        uniformSelection = false;
      }
      if ( label.getVertAlign() != comp.getVertAlign() )
      {
        sameVertAlign = false;
        uniformSelection = false;
      }
      if ( label.getStretch() != comp.getStretch() )
      {
        sameStretch = false;
        uniformSelection = false;
      }
      if ( label.getH_Stretch() != comp.getH_Stretch() )
      {
        sameHStretch = false;
        uniformSelection = false;
      }
      if ( label.getV_Stretch() != comp.getV_Stretch() )
      {
        sameVStretch = false;
        uniformSelection = false;
      }
      if ( label.Xcebq() != comp.Xcebq() )
      {
        sameLeftMargin = false;
        uniformSelection = false;
      }
      if ( label.Xeebq() != comp.Xeebq() )
      {
        sameTopMargin = false;
        uniformSelection = false;
      }
      if ( label.Xdebq() != comp.Xdebq() )
      {
        sameRightMargin = false;
        uniformSelection = false;
      }
      if ( label.Xbebq() != comp.Xbebq() )
      {
        sameBottomMargin = false;
        uniformSelection = false;
      }
      if ( label.getWrapSpace() != comp.getWrapSpace() )
      {
        sameLineSpace = false;
        uniformSelection = false;
      }
      if ( label.getTextIndent() != comp.getTextIndent() )
      {
        sameTextIndent = false;
        uniformSelection = false;
      }
    }
    // A code outside 0 to 4 selects no button, which leaves the row empty, the same as for a mixed
    // selection.
    if ( sameHorzAlign )
    {
      switch ( label.getHorzAlign() )
      {
        case 1:
          hAlignLeftButton.setSelected( true );
          break;
        case 0:
          hAlignCenterButton.setSelected( true );
          break;
        case 2:
          hAlignRightButton.setSelected( true );
          break;
        case 3:
          hAlignDistributeButton.setSelected( true );
          break;
        case 4:
          hAlignJustifyButton.setSelected( true );
          break;
      }
    }
    // Distribute (3) is the only loaded vertical code that disables the line space spinner. The
    // other four codes enable it.
    if ( sameVertAlign )
    {
      switch ( label.getVertAlign() )
      {
        case 1:
          vAlignTopButton.setSelected( true );
          lineSpaceSpinner.setEnabled( true );
          break;
        case 0:
          vAlignCenterButton.setSelected( true );
          lineSpaceSpinner.setEnabled( true );
          break;
        case 2:
          vAlignBottomButton.setSelected( true );
          lineSpaceSpinner.setEnabled( true );
          break;
        case 3:
          vAlignDistributeButton.setSelected( true );
          lineSpaceSpinner.setEnabled( false );
          break;
        case 4:
          vAlignJustifyButton.setSelected( true );
          lineSpaceSpinner.setEnabled( true );
          break;
      }
    }
    // Stretch codes outside 1 to 6, including 0, leave every text-stretch toggle unselected.
    if ( sameStretch )
    {
      switch ( label.getStretch() )
      {
        case 1:
          textStretchHorizontalButton.setSelected( true );
          break;
        case 2:
          textStretchVerticalButton.setSelected( true );
          break;
        case 3:
          textStretchVertical2Button.setSelected( true );
          break;
        case 4:
          textStretchClockwiseButton.setSelected( true );
          break;
        case 5:
          textStretchCounterClockwiseButton.setSelected( true );
          break;
        case 6:
          textStretchHorizontal2Button.setSelected( true );
          break;
      }
    }
    // The on or off toggle is selected only when the selection is uniform on this property. The
    // icon swap follows the reference label alone. If its horizontal stretch is off, the two wide
    // text-stretch buttons show their _1 icons even when other components differ.
    if ( label.getH_Stretch() )
    {
      if ( sameHStretch )
      {
        hStretchOnButton.setSelected( true );
      }
    }
    else
    {
      if ( sameHStretch )
      {
        hStretchOffButton.setSelected( true );
      }
      textStretchHorizontalButton.SetImagePath( "/oz/resource/TextStretchHorizontal_1.gif" );
      textStretchHorizontal2Button.SetImagePath( "/oz/resource/TextStretchHorizontal2_1.gif" );
      textStretchHorizontalButton.Invalidate( true );
      textStretchHorizontal2Button.Invalidate( true );
    }
    // This is the vertical counterpart. It swaps the icons of the four tall text-stretch buttons,
    // again based only on the reference label.
    if ( label.getV_Stretch() )
    {
      if ( sameVStretch )
      {
        vStretchOnButton.setSelected( true );
      }
    }
    else
    {
      if ( sameVStretch )
      {
        vStretchOffButton.setSelected( true );
      }
      textStretchCounterClockwiseButton.SetImagePath( "/oz/resource/TextStretchCounterClockWise_1.gif" );
      textStretchVertical2Button.SetImagePath( "/oz/resource/TextStretchVertical2_1.gif" );
      textStretchVerticalButton.SetImagePath( "/oz/resource/TextStretchVertical_1.gif" );
      textStretchClockwiseButton.SetImagePath( "/oz/resource/TextStretchClockWise_1.gif" );
      textStretchCounterClockwiseButton.Invalidate( true );
      textStretchVertical2Button.Invalidate( true );
      textStretchVerticalButton.Invalidate( true );
      textStretchClockwiseButton.Invalidate( true );
    }
    // The suffix is set before formatting so the loaded text and the later trimming in
    // UpdateData(true) use the same unit. F3 gives three decimals, so a margin of 2.5 becomes
    // "2.500 pt".
    unitSuffix = " pt";
    // A margin that differs across the selection keeps its previous text, which is empty on first
    // load. UpdateData(false) at the end puts that text into the spinner.
    if ( sameLeftMargin )
    {
      leftMarginText = string.Format( "{0:F3}{1}", label.Xcebq(), unitSuffix );
    }
    if ( sameTopMargin )
    {
      topMarginText = string.Format( "{0:F3}{1}", label.Xeebq(), unitSuffix );
    }
    if ( sameRightMargin )
    {
      rightMarginText = string.Format( "{0:F3}{1}", label.Xdebq(), unitSuffix );
    }
    if ( sameBottomMargin )
    {
      bottomMarginText = string.Format( "{0:F3}{1}", label.Xbebq(), unitSuffix );
    }
    if ( sameLineSpace )
    {
      lineSpaceText = string.Format( "{0:F3}{1}", label.getWrapSpace(), unitSuffix );
    }
    if ( sameTextIndent )
    {
      textIndentText = string.Format( "{0:F3}{1}", label.getTextIndent(), unitSuffix );
    }
    // Label types 55, 60 and 59 disable every vertical-alignment toggle, and type 59 also disables
    // horizontal alignment. Selection states set above stay in place, so disabled toggles still
    // show the loaded value.
    if ( label.getType() == 55 || label.getType() == 60 || label.getType() == 59 )
    {
      vAlignTopButton.setEnabled( false );
      vAlignCenterButton.setEnabled( false );
      vAlignBottomButton.setEnabled( false );
      vAlignDistributeButton.setEnabled( false );
      vAlignJustifyButton.setEnabled( false );
    }
    if ( label.getType() == 59 )
    {
      hAlignRightButton.setEnabled( false );
      hAlignLeftButton.setEnabled( false );
      hAlignCenterButton.setEnabled( false );
      hAlignDistributeButton.setEnabled( false );
      hAlignJustifyButton.setEnabled( false );
    }
    // Pushes the six text fields into the spinners. It runs last so every field is already final.
    UpdateData( false );
  }

  /// <summary>
  /// Reads the spinners with UpdateData(true), then writes every choice the page holds to each
  /// changeable selected component. A toggle row with nothing selected, or an empty text field,
  /// leaves that property as the component already has it. Components whose isChangeable() is false
  /// are skipped entirely. A null parent returns before anything is read.
  /// </summary>
  private void ApplyToComponents()
  {
    FormatSheet parent = GetParent();
    if ( parent == null )
    {
      return;
    }
    UpdateData( true );
    oz.viewer.util.OZCJson json = new oz.viewer.util.OZCJson();
    oz.viewer.util.OZCJson newValues = new oz.viewer.util.OZCJson();
    oz.viewer.util.OZCJson oldValues = new oz.viewer.util.OZCJson();
    oz.viewer.frame.OZCMainFrame mainFrame = parent.xC8Q;
    // Logging happens only with a main frame whose isUserActionCommand() is true. Every old and
    // new capture below is gated on this one flag.
    bool logAction = false;
    if ( mainFrame != null && mainFrame.isUserActionCommand() )
    {
      logAction = true;
    }
    if ( logAction )
    {
      // The report name comes from the document's connection options and is recorded once, before
      // the loop.
      string displayNameForTree = mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
      json.setAttribute( "reportname", displayNameForTree );
    }
    // Walks the same selection vector as LoadFromSelection. Its entries must also be
    // LabelComponent, or the cast below throws.
    CompSelectionVector comps = parent.XZzq();
    int count = comps.size();
    for ( int i = 0; i < count; i++ )
    {
      LabelComponent comp = ( LabelComponent )( object )comps.getOZCCompAt( i );
      if ( comp.isChangeable() )
      {
        // reMakeBuffer is called before the setters here, whereas UpdatePreview calls it after
        // setting the preview label.
        comp.reMakeBuffer();
        if ( logAction )
        {
          json.setAttribute( "compname", comp.getName() );
        }
        if ( logAction )
        {
          // Each property is captured into oldValues before its setter runs and into newValues
          // after it. The pair therefore also shows a property the page left unchanged.
          oldValues.setAttribute( "halign", comp.getHorzAlignString( comp.getHorzAlign() ) );
        }
        // The first toggle whose X9Bq() is true decides the code. If none is selected, as after a
        // mixed load with no click, setHorzAlign is not called.
        if ( hAlignLeftButton.X9Bq() )
        {
          comp.setHorzAlign( 1 );
        }
        else if ( hAlignCenterButton.X9Bq() )
        {
          comp.setHorzAlign( 0 );
        }
        else if ( hAlignRightButton.X9Bq() )
        {
          comp.setHorzAlign( 2 );
        }
        else if ( hAlignDistributeButton.X9Bq() )
        {
          comp.setHorzAlign( 3 );
        }
        else if ( hAlignJustifyButton.X9Bq() )
        {
          comp.setHorzAlign( 4 );
        }
        if ( logAction )
        {
          newValues.setAttribute( "halign", comp.getHorzAlignString( comp.getHorzAlign() ) );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "valign", comp.getVertAlignString( comp.getVertAlign() ) );
        }
        if ( vAlignTopButton.X9Bq() )
        {
          comp.setVertAlign( 1 );
        }
        else if ( vAlignCenterButton.X9Bq() )
        {
          comp.setVertAlign( 0 );
        }
        else if ( vAlignBottomButton.X9Bq() )
        {
          comp.setVertAlign( 2 );
        }
        else if ( vAlignDistributeButton.X9Bq() )
        {
          comp.setVertAlign( 3 );
        }
        else if ( vAlignJustifyButton.X9Bq() )
        {
          comp.setVertAlign( 4 );
        }
        if ( logAction )
        {
          newValues.setAttribute( "valign", comp.getVertAlignString( comp.getVertAlign() ) );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "horzstretch", zyuZ._toString_Bool( comp.getH_Stretch() ) );
        }
        // On is tested before off. The Select methods keep at most one of the pair selected, and
        // with neither selected the component's flag stays as it was.
        if ( hStretchOnButton.X9Bq() )
        {
          comp.setH_Stretch( true );
        }
        else if ( hStretchOffButton.X9Bq() )
        {
          comp.setH_Stretch( false );
        }
        if ( logAction )
        {
          newValues.setAttribute( "horzstretch", zyuZ._toString_Bool( comp.getH_Stretch() ) );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "vertstretch", zyuZ._toString_Bool( comp.getV_Stretch() ) );
        }
        if ( vStretchOnButton.X9Bq() )
        {
          comp.setV_Stretch( true );
        }
        else if ( vStretchOffButton.X9Bq() )
        {
          comp.setV_Stretch( false );
        }
        if ( logAction )
        {
          newValues.setAttribute( "vertstretch", zyuZ._toString_Bool( comp.getV_Stretch() ) );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "textstretch", comp.getStretchString( comp.getStretch() ) );
        }
        // Uses the same stretch code mapping as LoadFromSelection. The first selected toggle in
        // this order decides.
        if ( textStretchHorizontalButton.X9Bq() )
        {
          comp.setStretch( 1 );
        }
        else if ( textStretchCounterClockwiseButton.X9Bq() )
        {
          comp.setStretch( 5 );
        }
        else if ( textStretchVertical2Button.X9Bq() )
        {
          comp.setStretch( 3 );
        }
        else if ( textStretchVerticalButton.X9Bq() )
        {
          comp.setStretch( 2 );
        }
        else if ( textStretchClockwiseButton.X9Bq() )
        {
          comp.setStretch( 4 );
        }
        else if ( textStretchHorizontal2Button.X9Bq() )
        {
          comp.setStretch( 6 );
        }
        if ( logAction )
        {
          newValues.setAttribute( "textstretch", comp.getStretchString( comp.getStretch() ) );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "leftmargin", comp.Xcebq() );
        }
        // The margins come from the fields that UpdateData(true) filled at the top. zyuZ._ttof
        // parses the text with the unit already stripped, and an empty field skips the setter.
        if ( !zyuZ.IsEmpty( leftMarginText ) )
        {
          comp.setMargin_l( zyuZ._ttof( leftMarginText ) );
        }
        if ( logAction )
        {
          newValues.setAttribute( "leftmargin", comp.Xcebq() );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "topmargin", comp.Xeebq() );
        }
        if ( !zyuZ.IsEmpty( topMarginText ) )
        {
          comp.setMargin_t( zyuZ._ttof( topMarginText ) );
        }
        if ( logAction )
        {
          newValues.setAttribute( "topmargin", comp.Xeebq() );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "rightmargin", comp.Xdebq() );
        }
        if ( !zyuZ.IsEmpty( rightMarginText ) )
        {
          comp.setMargin_r( zyuZ._ttof( rightMarginText ) );
        }
        if ( logAction )
        {
          newValues.setAttribute( "rightmargin", comp.Xdebq() );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "bottommargin", comp.Xbebq() );
        }
        if ( !zyuZ.IsEmpty( bottomMarginText ) )
        {
          comp.setMargin_b( zyuZ._ttof( bottomMarginText ) );
        }
        if ( logAction )
        {
          newValues.setAttribute( "bottommargin", comp.Xbebq() );
        }
        if ( logAction )
        {
          // Line space and text indent are logged through zyuZ._toString, while the margins are
          // stored as their raw values.
          oldValues.setAttribute( "linespace", zyuZ._toString( comp.getWrapSpace() ) );
        }
        if ( !zyuZ.IsEmpty( lineSpaceText ) )
        {
          comp.setWrapSpace( zyuZ._ttof( lineSpaceText ) );
        }
        if ( logAction )
        {
          newValues.setAttribute( "linespace", zyuZ._toString( comp.getWrapSpace() ) );
        }
        if ( logAction )
        {
          oldValues.setAttribute( "textindent", zyuZ._toString( comp.getTextIndent() ) );
        }
        if ( !zyuZ.IsEmpty( textIndentText ) )
        {
          comp.setTextIndent( zyuZ._ttof( textIndentText ) );
        }
        if ( logAction )
        {
          newValues.setAttribute( "textindent", zyuZ._toString( comp.getTextIndent() ) );
        }
      }
    }
    // One ChangeComp action is sent after the loop, carrying the json built during it with the
    // oldvalue and newvalue objects attached.
    if ( logAction )
    {
      json.setAttribute( "newvalue", newValues );
      json.setAttribute( "oldvalue", oldValues );
      mainFrame.UserActionCommand( "ChangeComp", json.GetString() );
    }
  }

  /// <summary>
  /// Sets all five horizontal toggles explicitly so exactly one ends selected, then refreshes the
  /// preview. The other SelectHAlign methods follow the same pattern with a different button
  /// selected.
  /// </summary>
  private void SelectHAlignCenter()
  {
    hAlignLeftButton.setSelected( false );
    hAlignCenterButton.setSelected( true );
    hAlignRightButton.setSelected( false );
    hAlignDistributeButton.setSelected( false );
    hAlignJustifyButton.setSelected( false );
    UpdatePreview();
  }

  private void SelectHAlignLeft()
  {
    hAlignLeftButton.setSelected( true );
    hAlignCenterButton.setSelected( false );
    hAlignRightButton.setSelected( false );
    hAlignDistributeButton.setSelected( false );
    hAlignJustifyButton.setSelected( false );
    UpdatePreview();
  }

  private void SelectHAlignRight()
  {
    hAlignLeftButton.setSelected( false );
    hAlignCenterButton.setSelected( false );
    hAlignRightButton.setSelected( true );
    hAlignDistributeButton.setSelected( false );
    hAlignJustifyButton.setSelected( false );
    UpdatePreview();
  }

  /// <summary>
  /// Distribute maps to code 3 in UpdatePreview and ApplyToComponents.
  /// </summary>
  private void SelectHAlignDistribute()
  {
    hAlignLeftButton.setSelected( false );
    hAlignCenterButton.setSelected( false );
    hAlignRightButton.setSelected( false );
    hAlignDistributeButton.setSelected( true );
    hAlignJustifyButton.setSelected( false );
    UpdatePreview();
  }

  private void SelectHAlignJustify()
  {
    hAlignLeftButton.setSelected( false );
    hAlignCenterButton.setSelected( false );
    hAlignRightButton.setSelected( false );
    hAlignDistributeButton.setSelected( false );
    hAlignJustifyButton.setSelected( true );
    UpdatePreview();
  }

  /// <summary>
  /// Restores the normal icons on the two wide text-stretch buttons, forces a redraw with
  /// Invalidate(true), and selects on. UpdatePreview reads the spinners into the fields, and
  /// UpdateData(false) then writes those trimmed fields back into the spinners.
  /// </summary>
  private void SelectHStretchOn()
  {
    textStretchHorizontalButton.SetImagePath( "/oz/resource/TextStretchHorizontal.gif" );
    textStretchHorizontal2Button.SetImagePath( "/oz/resource/TextStretchHorizontal2.gif" );
    textStretchHorizontalButton.Invalidate( true );
    textStretchHorizontal2Button.Invalidate( true );
    hStretchOnButton.setSelected( true );
    hStretchOffButton.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Mirror of SelectHStretchOn. The _1 icons show that horizontal stretch is off, matching what
  /// LoadFromSelection shows for a label without it.
  /// </summary>
  private void SelectHStretchOff()
  {
    textStretchHorizontalButton.SetImagePath( "/oz/resource/TextStretchHorizontal_1.gif" );
    textStretchHorizontal2Button.SetImagePath( "/oz/resource/TextStretchHorizontal2_1.gif" );
    textStretchHorizontalButton.Invalidate( true );
    textStretchHorizontal2Button.Invalidate( true );
    hStretchOnButton.setSelected( false );
    hStretchOffButton.setSelected( true );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// The vertical counterpart touches the four tall text-stretch buttons rather than the two wide
  /// ones.
  /// </summary>
  private void SelectVStretchOn()
  {
    textStretchCounterClockwiseButton.SetImagePath( "/oz/resource/TextStretchCounterClockWise.gif" );
    textStretchVertical2Button.SetImagePath( "/oz/resource/TextStretchVertical2.gif" );
    textStretchVerticalButton.SetImagePath( "/oz/resource/TextStretchVertical.gif" );
    textStretchClockwiseButton.SetImagePath( "/oz/resource/TextStretchClockWise.gif" );
    textStretchCounterClockwiseButton.Invalidate( true );
    textStretchVertical2Button.Invalidate( true );
    textStretchVerticalButton.Invalidate( true );
    textStretchClockwiseButton.Invalidate( true );
    vStretchOnButton.setSelected( true );
    vStretchOffButton.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Switches the four tall buttons to their _1 icons and selects off. It ends with the same
  /// preview refresh and spinner write-back as the other stretch methods.
  /// </summary>
  private void SelectVStretchOff()
  {
    textStretchCounterClockwiseButton.SetImagePath( "/oz/resource/TextStretchCounterClockWise_1.gif" );
    textStretchVertical2Button.SetImagePath( "/oz/resource/TextStretchVertical2_1.gif" );
    textStretchVerticalButton.SetImagePath( "/oz/resource/TextStretchVertical_1.gif" );
    textStretchClockwiseButton.SetImagePath( "/oz/resource/TextStretchClockWise_1.gif" );
    textStretchCounterClockwiseButton.Invalidate( true );
    textStretchVertical2Button.Invalidate( true );
    textStretchVerticalButton.Invalidate( true );
    textStretchClockwiseButton.Invalidate( true );
    vStretchOnButton.setSelected( false );
    vStretchOffButton.setSelected( true );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// The vertical-alignment Select methods clear the other four toggles and set whether line space
  /// can be edited. Bottom, center and top enable it.
  /// </summary>
  private void SelectVAlignBottom()
  {
    vAlignBottomButton.setSelected( true );
    vAlignCenterButton.setSelected( false );
    vAlignTopButton.setSelected( false );
    vAlignDistributeButton.setSelected( false );
    vAlignJustifyButton.setSelected( false );
    lineSpaceSpinner.setEnabled( true );
    UpdatePreview();
  }

  private void SelectVAlignCenter()
  {
    vAlignBottomButton.setSelected( false );
    vAlignCenterButton.setSelected( true );
    vAlignTopButton.setSelected( false );
    vAlignDistributeButton.setSelected( false );
    vAlignJustifyButton.setSelected( false );
    lineSpaceSpinner.setEnabled( true );
    UpdatePreview();
  }

  private void SelectVAlignTop()
  {
    vAlignBottomButton.setSelected( false );
    vAlignCenterButton.setSelected( false );
    vAlignTopButton.setSelected( true );
    vAlignDistributeButton.setSelected( false );
    vAlignJustifyButton.setSelected( false );
    lineSpaceSpinner.setEnabled( true );
    UpdatePreview();
  }

  /// <summary>
  /// Distribute disables line space, as LoadFromSelection does for code 3.
  /// </summary>
  private void SelectVAlignDistribute()
  {
    vAlignBottomButton.setSelected( false );
    vAlignCenterButton.setSelected( false );
    vAlignTopButton.setSelected( false );
    vAlignDistributeButton.setSelected( true );
    vAlignJustifyButton.setSelected( false );
    lineSpaceSpinner.setEnabled( false );
    UpdatePreview();
  }

  /// <summary>
  /// Justify also disables line space here, while LoadFromSelection enables it when it loads code
  /// 4.
  /// </summary>
  private void SelectVAlignJustify()
  {
    vAlignBottomButton.setSelected( false );
    vAlignCenterButton.setSelected( false );
    vAlignTopButton.setSelected( false );
    vAlignDistributeButton.setSelected( false );
    vAlignJustifyButton.setSelected( true );
    lineSpaceSpinner.setEnabled( false );
    UpdatePreview();
  }

  /// <summary>
  /// Applies whether or not OnInitDialog has run, and always reports success.
  /// </summary>
  public override bool OnApply()
  {
    ApplyToComponents();
    return true;
  }

  /// <summary>
  /// Writes nothing to the selected components, since only ApplyToComponents does that.
  /// </summary>
  public override void OnCancel()
  {
  }

  /// <summary>
  /// Skips applying when xs6Q is false, meaning OnInitDialog has not set up and loaded this page.
  /// </summary>
  public override void OnOK()
  {
    if ( !xs6Q )
    {
      return;
    }
    ApplyToComponents();
  }

  /// <summary>
  /// Each time the page becomes active, it moves the preview from parent.XYzq() into this page's
  /// container xr6Q. It forces the preview to 370 by 87 and centers it horizontally, 22 above the
  /// container's bottom. The preview is visible only when LoadFromSelection found a uniform
  /// selection.
  /// </summary>
  public override bool OnSetActive()
  {
    // The container bounds are reset before measuring, so the placement below is computed from
    // these 450 by 120 bounds if XFtcq reports them.
    xr6Q.setBounds( 5.0, 245.0, 450.0, 120.0 );
    FormatSheet parent = GetParent();
    if ( parent == null )
    {
      return true;
    }
    if ( parent.XYzq() == null )
    {
      return true;
    }
    // A mixed selection hides the preview, because it shows one label and cannot show values that
    // differ.
    if ( uniformSelection )
    {
      parent.XYzq().setVisible( true );
    }
    else
    {
      parent.XYzq().setVisible( false );
    }
    // Both rectangles are copied into new IntRect objects, so the size changes below act on these
    // copies.
    IntRect previewSize = new IntRect( parent.XYzq().XFtcq() );
    IntRect containerSize = new IntRect( xr6Q.XFtcq() );
    // XaEq and XWDq act as width and height. A preview of any other size is set to 370 by 87.
    if ( previewSize.XaEq() != 370 )
    {
      previewSize.xDibQ = 370;
    }
    if ( previewSize.XWDq() != 87 )
    {
      previewSize.xFibQ = 87;
    }
    // Worked with a 450 by 120 container: x = (450 - 370) / 2 = 40 and y = 120 - 87 - 22 = 11.
    // Integer division truncates an odd difference.
    int x = ( containerSize.XaEq() - previewSize.XaEq() ) / 2;
    int y = containerSize.XWDq() - previewSize.XWDq() - 22;
    // The preview is reparented, positioned and added to xr6Q, and xr6Q is added to this page,
    // before the repaint.
    parent.XYzq().SetParent( xr6Q );
    parent.XYzq().setBounds( ( double )x, ( double )y, ( double )previewSize.XaEq(), ( double )previewSize.XWDq() );
    xr6Q.@add( ( UIComponent )parent.XYzq() );
    @add( ( UIComponent )xr6Q );
    parent.XYzq().repaint();
    return true;
  }

  /// <summary>
  /// Reads the spinners into the fields, copies every toggle choice and all six numbers onto the
  /// label of parent.XYzq(), rebuilds it with reMakeBuffer and repaints it. Unlike
  /// ApplyToComponents, it does not skip empty text fields: each one goes to zyuZ._ttof as it is.
  /// </summary>
  private void UpdatePreview()
  {
    UpdateData( true );
    FormatSheet parent = GetParent();
    if ( parent == null )
    {
      return;
    }
    ChartLabelComponent label = parent.XYzq().GetLabel();
    if ( hAlignLeftButton.X9Bq() )
    {
      label.setHorzAlign( 1 );
    }
    else if ( hAlignCenterButton.X9Bq() )
    {
      label.setHorzAlign( 0 );
    }
    else if ( hAlignRightButton.X9Bq() )
    {
      label.setHorzAlign( 2 );
    }
    else if ( hAlignDistributeButton.X9Bq() )
    {
      label.setHorzAlign( 3 );
    }
    else if ( hAlignJustifyButton.X9Bq() )
    {
      label.setHorzAlign( 4 );
    }
    if ( vAlignTopButton.X9Bq() )
    {
      label.setVertAlign( 1 );
    }
    else if ( vAlignCenterButton.X9Bq() )
    {
      label.setVertAlign( 0 );
    }
    else if ( vAlignBottomButton.X9Bq() )
    {
      label.setVertAlign( 2 );
    }
    else if ( vAlignDistributeButton.X9Bq() )
    {
      label.setVertAlign( 3 );
    }
    else if ( vAlignJustifyButton.X9Bq() )
    {
      label.setVertAlign( 4 );
    }
    // The stretch toggles use independent ifs. If several in a set read as selected, the last one
    // tested sets the value.
    if ( hStretchOnButton.X9Bq() )
    {
      label.setH_Stretch( true );
    }
    if ( hStretchOffButton.X9Bq() )
    {
      label.setH_Stretch( false );
    }
    if ( vStretchOnButton.X9Bq() )
    {
      label.setV_Stretch( true );
    }
    if ( vStretchOffButton.X9Bq() )
    {
      label.setV_Stretch( false );
    }
    if ( textStretchHorizontalButton.X9Bq() )
    {
      label.setStretch( 1 );
    }
    if ( textStretchCounterClockwiseButton.X9Bq() )
    {
      label.setStretch( 5 );
    }
    if ( textStretchVertical2Button.X9Bq() )
    {
      label.setStretch( 3 );
    }
    if ( textStretchVerticalButton.X9Bq() )
    {
      label.setStretch( 2 );
    }
    if ( textStretchClockwiseButton.X9Bq() )
    {
      label.setStretch( 4 );
    }
    if ( textStretchHorizontal2Button.X9Bq() )
    {
      label.setStretch( 6 );
    }
    // The numbers are the unit-stripped texts that UpdateData(true) just read at the top of this
    // method.
    label.setMargin_l( zyuZ._ttof( leftMarginText ) );
    label.setMargin_t( zyuZ._ttof( topMarginText ) );
    label.setMargin_r( zyuZ._ttof( rightMarginText ) );
    label.setMargin_b( zyuZ._ttof( bottomMarginText ) );
    label.setWrapSpace( zyuZ._ttof( lineSpaceText ) );
    label.setTextIndent( zyuZ._ttof( textIndentText ) );
    label.reMakeBuffer();
    parent.XYzq().repaint();
  }

  /// <summary>
  /// Each SelectTextStretch method selects one text-stretch toggle, clears the other five,
  /// refreshes the preview, then pushes the trimmed field text back into the spinners. Horizontal
  /// stores stretch code 1.
  /// </summary>
  private void SelectTextStretchHorizontal()
  {
    textStretchHorizontalButton.setSelected( true );
    textStretchCounterClockwiseButton.setSelected( false );
    textStretchVertical2Button.setSelected( false );
    textStretchVerticalButton.setSelected( false );
    textStretchClockwiseButton.setSelected( false );
    textStretchHorizontal2Button.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Counter-clockwise stores stretch code 5.
  /// </summary>
  private void SelectTextStretchCounterClockwise()
  {
    textStretchHorizontalButton.setSelected( false );
    textStretchCounterClockwiseButton.setSelected( true );
    textStretchVertical2Button.setSelected( false );
    textStretchVerticalButton.setSelected( false );
    textStretchClockwiseButton.setSelected( false );
    textStretchHorizontal2Button.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Vertical2 stores stretch code 3.
  /// </summary>
  private void SelectTextStretchVertical2()
  {
    textStretchHorizontalButton.setSelected( false );
    textStretchCounterClockwiseButton.setSelected( false );
    textStretchVertical2Button.setSelected( true );
    textStretchVerticalButton.setSelected( false );
    textStretchClockwiseButton.setSelected( false );
    textStretchHorizontal2Button.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Vertical stores stretch code 2.
  /// </summary>
  private void SelectTextStretchVertical()
  {
    textStretchHorizontalButton.setSelected( false );
    textStretchCounterClockwiseButton.setSelected( false );
    textStretchVertical2Button.setSelected( false );
    textStretchVerticalButton.setSelected( true );
    textStretchClockwiseButton.setSelected( false );
    textStretchHorizontal2Button.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Clockwise stores stretch code 4.
  /// </summary>
  private void SelectTextStretchClockwise()
  {
    textStretchHorizontalButton.setSelected( false );
    textStretchCounterClockwiseButton.setSelected( false );
    textStretchVertical2Button.setSelected( false );
    textStretchVerticalButton.setSelected( false );
    textStretchClockwiseButton.setSelected( true );
    textStretchHorizontal2Button.setSelected( false );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Horizontal2 stores stretch code 6.
  /// </summary>
  private void SelectTextStretchHorizontal2()
  {
    textStretchHorizontalButton.setSelected( false );
    textStretchCounterClockwiseButton.setSelected( false );
    textStretchVertical2Button.setSelected( false );
    textStretchVerticalButton.setSelected( false );
    textStretchClockwiseButton.setSelected( false );
    textStretchHorizontal2Button.setSelected( true );
    UpdatePreview();
    UpdateData( false );
  }

  /// <summary>
  /// Returns the localized title found under the page's resource key.
  /// </summary>
  public override string getTitle()
  {
    return oz.viewer.ui.item.OZUIConst.getResource( "chart.format.change.para" );
  }

  /// <summary>
  /// With true, copies the spinner text into the six fields and strips unitSuffix from each. With
  /// false, writes the fields into the spinners unchanged. Before LoadFromSelection sets the
  /// suffix, the trim has no suffix to remove.
  /// </summary>
  protected override void UpdateData( bool compToVar )
  {
    if ( compToVar )
    {
      lineSpaceText = oz.viewer.ui.item.OZUIConst.getCurrentSpinnerText( lineSpaceSpinner );
      textIndentText = oz.viewer.ui.item.OZUIConst.getCurrentSpinnerText( textIndentSpinner );
      bottomMarginText = oz.viewer.ui.item.OZUIConst.getCurrentSpinnerText( bottomMarginSpinner );
      leftMarginText = oz.viewer.ui.item.OZUIConst.getCurrentSpinnerText( leftMarginSpinner );
      rightMarginText = oz.viewer.ui.item.OZUIConst.getCurrentSpinnerText( rightMarginSpinner );
      topMarginText = oz.viewer.ui.item.OZUIConst.getCurrentSpinnerText( topMarginSpinner );
      // All six texts are read before any is trimmed. Each field is trimmed on its own, so the
      // trim order has no effect.
      bottomMarginText = oz.viewer.util.Convertor.TrimCoordinateUnitString( bottomMarginText, unitSuffix );
      rightMarginText = oz.viewer.util.Convertor.TrimCoordinateUnitString( rightMarginText, unitSuffix );
      leftMarginText = oz.viewer.util.Convertor.TrimCoordinateUnitString( leftMarginText, unitSuffix );
      topMarginText = oz.viewer.util.Convertor.TrimCoordinateUnitString( topMarginText, unitSuffix );
      lineSpaceText = oz.viewer.util.Convertor.TrimCoordinateUnitString( lineSpaceText, unitSuffix );
      textIndentText = oz.viewer.util.Convertor.TrimCoordinateUnitString( textIndentText, unitSuffix );
    }
    else
    {
      oz.viewer.ui.item.OZUIConst.setCurrentSpinnerText( lineSpaceSpinner, lineSpaceText );
      oz.viewer.ui.item.OZUIConst.setCurrentSpinnerText( textIndentSpinner, textIndentText );
      oz.viewer.ui.item.OZUIConst.setCurrentSpinnerText( bottomMarginSpinner, bottomMarginText );
      oz.viewer.ui.item.OZUIConst.setCurrentSpinnerText( leftMarginSpinner, leftMarginText );
      oz.viewer.ui.item.OZUIConst.setCurrentSpinnerText( rightMarginSpinner, rightMarginText );
      oz.viewer.ui.item.OZUIConst.setCurrentSpinnerText( topMarginSpinner, topMarginText );
    }
  }

  /// <summary>
  /// Matches sender against each wrapper's getOriginal(), not against the wrapper itself, and calls
  /// the first matching Select method. A sender that matches none does nothing.
  /// </summary>
  public void actionPerformed( object sender, System.EventArgs ae )
  {
    if ( sender == ( object )hAlignCenterButton.getOriginal() )
    {
      SelectHAlignCenter();
      return;
    }
    if ( sender == ( object )hAlignLeftButton.getOriginal() )
    {
      SelectHAlignLeft();
      return;
    }
    if ( sender == ( object )hAlignRightButton.getOriginal() )
    {
      SelectHAlignRight();
      return;
    }
    if ( sender == ( object )hAlignDistributeButton.getOriginal() )
    {
      SelectHAlignDistribute();
      return;
    }
    if ( sender == ( object )hAlignJustifyButton.getOriginal() )
    {
      SelectHAlignJustify();
      return;
    }
    if ( sender == ( object )hStretchOnButton.getOriginal() )
    {
      SelectHStretchOn();
      return;
    }
    if ( sender == ( object )hStretchOffButton.getOriginal() )
    {
      SelectHStretchOff();
      return;
    }
    if ( sender == ( object )vStretchOnButton.getOriginal() )
    {
      SelectVStretchOn();
      return;
    }
    if ( sender == ( object )vStretchOffButton.getOriginal() )
    {
      SelectVStretchOff();
      return;
    }
    if ( sender == ( object )vAlignBottomButton.getOriginal() )
    {
      SelectVAlignBottom();
      return;
    }
    if ( sender == ( object )vAlignCenterButton.getOriginal() )
    {
      SelectVAlignCenter();
      return;
    }
    if ( sender == ( object )vAlignTopButton.getOriginal() )
    {
      SelectVAlignTop();
      return;
    }
    if ( sender == ( object )vAlignDistributeButton.getOriginal() )
    {
      SelectVAlignDistribute();
      return;
    }
    if ( sender == ( object )vAlignJustifyButton.getOriginal() )
    {
      SelectVAlignJustify();
      return;
    }
    if ( sender == ( object )textStretchHorizontalButton.getOriginal() )
    {
      SelectTextStretchHorizontal();
      return;
    }
    if ( sender == ( object )textStretchCounterClockwiseButton.getOriginal() )
    {
      SelectTextStretchCounterClockwise();
      return;
    }
    if ( sender == ( object )textStretchVertical2Button.getOriginal() )
    {
      SelectTextStretchVertical2();
      return;
    }
    if ( sender == ( object )textStretchVerticalButton.getOriginal() )
    {
      SelectTextStretchVertical();
      return;
    }
    if ( sender == ( object )textStretchClockwiseButton.getOriginal() )
    {
      SelectTextStretchClockwise();
      return;
    }
    if ( sender == ( object )textStretchHorizontal2Button.getOriginal() )
    {
      SelectTextStretchHorizontal2();
    }
  }

  /// <summary>
  /// Any spinner value change refreshes the preview. The selected components change only through
  /// OnApply or OnOK.
  /// </summary>
  public void stateChanged( object sender, System.EventArgs ae )
  {
    UpdatePreview();
  }

  /// <summary>
  /// InitControls attaches this to each spinner editor, so typing refreshes the preview from the
  /// current editor text.
  /// </summary>
  public void keyReleased( object sender, System.EventArgs keyevent )
  {
    UpdatePreview();
  }
}
