/*
 * Declares the named integer option sets for a control that lays out cells, column headers and
 * pieces on a time scale, with balloons, related lines, progress marks, clipboard and OLE
 * drag-drop, and printing. The file holds only enums with explicit values, so each member's number
 * stays the same if members are reordered or new ones are inserted. Every enum except
 * TivPieceCaptionsIndexes carries a fixed GUID through the InteropServices GuidAttribute, which
 * gives the type a stable identity when it is exported to a COM type library. TivMisc is the only
 * set built from powers of two for combining. Four sets define no zero member.
 */
namespace GarleVia {
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Collections;
  
  
  /// <summary>
  /// Declared with Guid rather than GuidAttribute as most later enums are; C# accepts both
  /// spellings for the same attribute class, so the GUIDs here all behave the same way.
  /// </summary>
  [Guid("05555551-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivAppearance
  {
    tivAppearanceFlat = 0,
    tivAppearance3D = 1
  }

  /// <summary>
  /// Zero is the null shape, which is the value an uninitialised field of this type holds.
  /// </summary>
  [Guid("EFB6ACF2-CDC5-11D4-8853-006008E3229E")]
  public enum TivArrowShape
  {
    tivArrowShapeNull = 0,
    tivArrowShapeNormal = 1,
    tivArrowShapeTriangle = 2,
    tivArrowShapeCircle = 3,
    tivArrowShapeArrowReverseOne = 4,
    TivArrowShapeRefTriPosV = 5
  }

  [Guid("EFB6ACF5-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalShapeBeakBaseStyle
  {
    tivBalShapeBeakBaseStylePercent = 0,
    tivBalShapeBeakBaseStyleContiner = 1
  }

  [GuidAttribute("EFB6ACF4-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalShapeConShape {
    
    tivBalShapeConShapeNull = 0,
    
    tivBalShapeConShapeLine = 1,
    
    tivBalShapeConShapeBeak = 2,
  }
  
  [GuidAttribute("EFB6ACF6-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalShapeCorDiaStyle {
    
    tivBalShapeCorDiaStylePercent = 0,
    
    tivBalShapeCorDiaStyleContiner = 1,
  }
  
  [GuidAttribute("EFB6ACF7-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalShapeSizeStyle {
    
    tivBalShapeSizeStyleChar = 0,
    
    tivBalShapeSizeStyleContiner = 1,
  }
  
  [GuidAttribute("EFB6ACF8-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalloonPosStyle {
    
    tivBalloonPosStyleFromItem = 0,
    
    tivBalloonPosStyleFromPiece = 1,
  }
  
  [GuidAttribute("EFB6ACF3-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalloonShape {
    
    tivBalloonShapeNull = 0,
    
    tivBalloonShapeRect = 1,
    
    tivBalloonShapeRoundRect = 2,
    
    tivbsOval = 3,
  }
  
  /// <summary>
  /// Handles run clockwise from top-left (1) to left (8), and the anchor handle comes last at 9. No
  /// member is 0, so default(TivBalloonTrackerHandleIndexes) names no handle and Enum.IsDefined
  /// returns false for it.
  /// </summary>
  [GuidAttribute("EFB6ACFD-CDC5-11D4-8853-006008E3229E")]
  public enum TivBalloonTrackerHandleIndexes {
    
    tivBalloonTHTopLeft = 1,
    
    tivBalloonTHTop = 2,
    
    tivBalloonTHTopRight = 3,
    
    tivBalloonTHRight = 4,
    
    tivBalloonTHBottomRight = 5,
    
    tivBalloonTHBottom = 6,
    
    tivBalloonTHBottomLeft = 7,
    
    tivBalloonTHLeft = 8,
    
    tivBalloonTHAnchorRel = 9,
  }
  
  /// <summary>
  /// Values 0 to 29 are contiguous with no gaps, so the range check 0 &lt;= v &lt;= 29 accepts
  /// exactly the same single values as Enum.IsDefined.
  /// </summary>
  [GuidAttribute("05555552-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivBarShape {
    
    tivBarShapeLine = 0,
    
    tivBarShapeRectangle = 1,
    
    tivBarShapeUpperLine = 2,
    
    tivBarShapeLowerLine = 3,
    
    tivBarShapeUpperRectangle = 4,
    
    tivBarShapeCenterRectangle = 5,
    
    tivBarShapeLowerRectangle = 6,
    
    tivBarShapeUpperThinLine = 7,
    
    tivBarShapeThinLine = 8,
    
    tivBarShapeLowerThinLine = 9,
    
    TivBarShapeFlat = 10,
    
    TivBarShape2D = 11,
    
    TivBarShapeHalfFlat = 12,
    
    TivBarShapeCross = 13,
    
    tivBarShapeRectFrameLineMiddleExt = 14,
    
    tivBarNothing = 15,
    
    tivProgress = 16,
    
    tivValue = 17,
    
    tivBarStraight = 18,
    
    tivBarRound = 19,
    
    tivBarStripe = 20,
    
    tivBarArrayDiagonal1 = 21,
    
    tivBarArrayDiagonal2 = 22,
    
    tivBarArrayVertical = 23,
    
    tivBarArrayHorizontal = 24,
    
    tivBarArrayMesh = 25,
    
    tivBarArrayLattice = 26,
    
    tivBarShapeSandClockOutline = 27,
    
    tivFillStatusBar = 28,
    
    tivFillBottomCenterCurveLine = 29,
  }
  
  [GuidAttribute("05555553-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivBkMode {
    
    tivTransparent = 0,
    
    tivOpaque = 1,
  }
  
  [GuidAttribute("0555555A-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivCellSelectMode {
    
    tivCellSelectNone = 0,
    
    tivCellSelectSingle = 1,
  }
  
  /// <summary>
  /// No member is 0, so default(TivClipboardFormat) is an unnamed value.
  /// </summary>
  [GuidAttribute("05555554-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivClipboardFormat {
    
    /// <summary>
    /// This member is declared first but has the highest value. 5050 sits well apart from the one-
    /// and two-digit values of the other members. Enum.GetValues returns members sorted by value,
    /// so it lists tivCFText first and this member last.
    /// </summary>
    tivCFSelectedPieces = 5050,
    
    tivCFText = 1,
    
    tivCFBitmap = 2,
    
    tivCFMetafile = 3,
    
    tivCFEMetafile = 14,
    
    tivCFDIB = 8,
    
    tivCFPalette = 9,
    
    tivCFUnicodeText = 13,
  }
  
  [GuidAttribute("05555555-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivDayOfWeek {
    
    tivSunday = 0,
    
    tivMonday = 1,
    
    tivTuesday = 2,
    
    tivWednesday = 3,
    
    tivThursday = 4,
    
    tivFriday = 5,
    
    tivSaturday = 6,
  }
  
  /// <summary>
  /// Zero is the null pattern, so an unset drag pattern names no drag action.
  /// </summary>
  [GuidAttribute("58EF5672-0B88-11D3-866E-006008E3229E")]
  public enum TivDragPattern {
    
    tivDragPatternNull = 0,
    
    tivDragPatternPieceAdd = 1,
    
    tivDragPatternPieceMove = 2,
    
    tivDragPatternPieceStartTimeChange = 3,
    
    tivDragPatternPieceFinishTimeChange = 4,
    
    tivDragPatternRubberBand = 5,
    
    tivDragPatternOLEDragDrop = 6,
  }
  
  /// <summary>
  /// Values 0 to 23 are contiguous, and 0 is the null pattern, which is also the default.
  /// </summary>
  [GuidAttribute("05555558-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivFillPattern {
    
    tivPatternNull = 0,
    
    tivPatternHorizontal = 1,
    
    tivPatternVertical = 2,
    
    tivPatternBackwardDiagonal = 3,
    
    tivPatternForwardDiagonal = 4,
    
    tivPatternCross = 5,
    
    tivPatternDiagonalCross = 6,
    
    tivPattern5Percent = 7,
    
    tivPattern10Percent = 8,
    
    tivPattern20Percent = 9,
    
    tivPattern25Percent = 10,
    
    tivPattern30Percent = 11,
    
    tivPattern40Percent = 12,
    
    tivPattern50Percent = 13,
    
    tivPatternFineBackwardDiagonal = 14,
    
    tivPatternFineForwardDiagonal = 15,
    
    tivPatternFineDiagonalCross = 16,
    
    tivPatternVerticalGradation = 17,
    
    tivPatternHorizontalGradation = 18,
    
    tivPattern3D = 19,
    
    TivFillSemiLightDiagCross = 20,
    
    TivFillDarkDownDiag = 21,
    
    tivHollowDiagLr = 22,
    
    tivDkUpwardDiagonal = 23,
  }
  
  /// <summary>
  /// Each member selects a single font attribute by consecutive number from 0 to 6. These are not
  /// bits and are not meant to be combined.
  /// </summary>
  [GuidAttribute("14CDDFE0-7350-11D4-AFBB-006008E3229E")]
  public enum TivFontProperty {
    
    tivFontBold = 0,
    
    tivFontItalic = 1,
    
    tivFontName = 2,
    
    tivFontSize = 3,
    
    tivFontStrikeThrough = 4,
    
    tivFontUnderline = 5,
    
    tivFontWeight = 6,
  }
  
  [GuidAttribute("EFB6ACF0-CDC5-11D4-8853-006008E3229E")]
  public enum TivImagePosition {
    
    tivImagePositionLeft = 0,
    
    tivImagePositionRight = 1,
    
    tivBelowItem = 2,
    
    TivImagePositionInCell = 3,
  }
  
  [GuidAttribute("05555559-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivLineStyle {
    
    tivLineNull = 0,
    
    tivLineSolid = 1,
    
    tivLineDot = 2,
    
    tivLineDash = 3,
    
    tivLineDashDot = 4,
    
    tivLineDashDotDot = 5,
  }
  
  [GuidAttribute("0555555B-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivMergeMode {
    
    tivMergeNone = 0,
    
    tivMergeRestrict = 1,
    
    tivMergeFree = 2,
    
    tivShrink = 3,
  }
  
  /// <summary>
  /// Each member is a distinct power of two from 0x01 to 0x20, so options combine with | and are
  /// tested with &amp;. For example, tivMiscHitTestPrecise | tivMiscHitTestTime is 0x05. The type
  /// has no [Flags] attribute, so ToString on such a combination returns the number "5" rather than
  /// the member names.
  /// </summary>
  [GuidAttribute("B66413C0-C35F-11D3-A412-006008E3229E")]
  public enum TivMisc {
    
    tivMiscHitTestPrecise = 0x01,
    tivMiscHitTestBackOrder = 0x02,
    tivMiscHitTestTime = 0x04,
    tivMiscSpecialTimeNewMode = 0x08,
    tivMiscDontPrintFocus = 0x10,
    tivMiscFinePieceDraw = 0x20,
  }
  
  /// <summary>
  /// Two groups share one numbering: 0 and 1 are manual and automatic, and 2 to 4 are display, edit
  /// and full. Telling which group a value belongs to therefore needs a range test such as value
  /// &gt;= 2.
  /// </summary>
  [GuidAttribute("0555555C-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivMode {
    
    tivManual = 0,
    
    tivAutomatic = 1,
    
    tivModeDisplay = 2,
    
    tivModeEdit = 3,
    
    tivModeFull = 4,
  }
  
  [GuidAttribute("0555555E-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivOLEDragMode {
    
    tivOLEDragManual = 0,
    
    tivOLEDragAutomatic = 1,
  }
  
  [GuidAttribute("0555555F-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivOLEDropMode {
    
    tivOLEDropNone = 0,
    
    tivOLEDropManual = 1,
    
    tivOLEDropModeAutomatic = 2,
  }
  
  [GuidAttribute("0555555D-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivObjectType {
    
    /// <summary>
    /// Zero is "nothing", so a default value names no object. Values 1 to 25 are contiguous.
    /// </summary>
    tivObjectNothing = 0,
    
    tivCell = 1,
    
    tivColumnHeader = 2,
    
    tivPiece = 3,
    
    tivPieceStart = 4,
    
    tivPieceFinish = 5,
    
    tivPiecePane = 6,
    
    tivTimeScale = 7,
    
    tivColumnWidthUIPoint = 8,
    
    tivItemHeightUIPoint = 9,
    
    tivWidthPerScaleUIPoint = 10,
    
    tivRelatedLine = 11,
    
    tivBalloon = 12,
    
    tivProgressLine = 13,
    
    tivCellIndentUIPoint = 14,
    
    tivBalloonSizeUIPoint = 15,
    
    /// <summary>
    /// This has the same name and value (16) as TivBarShape.tivProgress, but it belongs to a
    /// different type. References must be qualified with the enum name, and the two convert only
    /// through an explicit cast.
    /// </summary>
    tivProgress = 16,
    tivProgressUIPoint = 17,
    tivRelatedLineStart = 18,
    tivRelatedLineFinish = 19,
    tivBalloonAnchorRelUIPoint = 20,
    tivBalloonConnection = 21,
    tivProgressPoint = 22,
    tivObjectTypeBalloonTrackerFrame = 23,
    TivObjectBalloonCaption = 24,
    TivObjectBalloonShape = 25,
  }
  
  /// <summary>
  /// Zero is the default paper size, and the named sizes take 1 to 5.
  /// </summary>
  [GuidAttribute("02E0C360-38A9-11D4-AB96-006008E3229E")]
  public enum TivPaperSize {

    tivDefaultPaperSize = 0,
    tivPaperA4 = 1,
    tivPaperA3 = 2,
    tivPaperA5 = 3,
    tivPaperB4 = 4,
    tivPaperB5 = 5
  }
  
  [GuidAttribute("05555556-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivPieceCaptionPosition {
    
    tivPieceCenter = 0,
    
    tivPieceTop = 1,
    
    tivPieceBottom = 2,
    
    tivPieceLeft = 3,
    
    tivPieceRight = 4,
    
    tivPieceCaptionPositionTopRight = 5,
    
    tivPieceCaptionPositionBottomRight = 6,
    
    tivCaptionTopLeft = 7,
    
    tivPieceCaptionInOuterLeftEdge = 8,
    
    TivPieceCaptionPositionBottomLeft = 9,
  }
  
  /// <summary>
  /// Caption kinds are selected by number from 0 to 21 with no gaps.
  /// </summary>
  [GuidAttribute("05555557-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivPieceCaptionType {
    
    tivPieceCaptionText = 0,
    
    tivPieceCaptionStart = 1,
    
    tivPieceCaptionFinish = 2,
    
    /// <summary>
    /// Values 3 to 11 come in triples of From, To and FromTo for progress indexes 1, 2 and 3. For
    /// index k, From is 3*k, To is 3*k+1 and FromTo is 3*k+2. For example, k=2 gives 6, 7 and 8.
    /// </summary>
    tivPieceCaptionProgress1From = 3,
    tivPieceCaptionProgress1To = 4,
    tivPieceCaptionProgress1FromTo = 5,
    tivPieceCaptionProgress2From = 6,
    tivPieceCaptionProgress2To = 7,
    tivPieceCaptionProgress2FromTo = 8,
    tivPieceCaptionProgress3From = 9,
    tivPieceCaptionProgress3To = 10,
    tivPieceCaptionProgress3FromTo = 11,
    tivPieceCaptionKey = 12,
    TivCaptionValue = 13,
    tivPieceCaptionTypeWithLine = 14,
    tivPieceCaptionTypeWithoutLine = 15,
    tivAppend = 16,
    tivInternal = 17,
    tivPrepend = 18,
    tivPieceCaptionCost = 19,
    tivPieceCaptionName = 20,
    tivPieceCaptionStartAndFinish = 21,
  }
  
  /// <summary>
  /// This is the only enum here without a GUID attribute. Its single member is 1, so
  /// default(TivPieceCaptionsIndexes) is 0, which names no member.
  /// </summary>
  public enum TivPieceCaptionsIndexes {
    
    tivpciCenter = 1,
  }
  
  [GuidAttribute("8C8676E0-AA3E-11D4-882C-006008E3229E")]
  public enum TivPieceLayout {
    
    tivPieceLayoutPlain = 0,
    
    tivPieceLayoutParallel = 1,
    
    tivPieceLayoutAlwaysParallel = 2,
  }
  
  [GuidAttribute("EFB6ACFB-CDC5-11D4-8853-006008E3229E")]
  public enum TivPieceMoveMode {
    
    tivPieceMove = 0,
    
    tivPieceDivide = 1,
  }
  
  /// <summary>
  /// Zero is the center position, which is also the default.
  /// </summary>
  [GuidAttribute("88251240-C55C-11D4-8849-006008E3229E")]
  public enum TivPointPosition {
    
    tivPointPositionCenter = 0,
    
    tivPointPositionInset = 1,
    
    tivPointPositionOutsideLeft = 2,
  }
  
  [GuidAttribute("05555561-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivPointShape {
    
    tivPointShapeNull = 0,
    
    tivPointShapeCircle = 1,
    
    tivPointShapeRectangle = 2,
    
    tivPointShapeDiamond = 3,
    
    tivPointShapeHomeBase = 4,
    
    tivPointShapeHomeBaseReverse = 5,
    
    tivPointShapeTriangleUp = 6,
    
    tivPointShapeTriangleDown = 7,
    
    tivPointShapeStar = 8,
    
    tivPointShapeTriangleLeft = 9,
    
    tivPointShapeTriangleRight = 10,
    
    tivPointShapeImage = 11,
    
    TivPointTriangle = 12,
    
    TivPointCocoon = 13,
    
    tivPointShapeRoundRectangle = 14,
    
    tivStarEx = 15,
    
    tivStarEx2 = 16,
    
    tivTriangleUpEx = 17,
    
    tivStar3 = 18,
    
    tivMail = 19,
    
    tivPointStraight = 20,
    
    tivPointPentagon = 21,
    
    tivPointHexagon = 22,
    
    tivPointDirectionUpDown = 23,
    
    tivPointShapeRightFreeness = 24,
    
    TivPointShapeLongDia = 25,
  }
  
  /// <summary>
  /// Zero means no detail, so an unset value reports nothing. Values 1 to 7 each name a separate
  /// failure or abort reason.
  /// </summary>
  [GuidAttribute("63D8C652-6F5D-11D4-B35E-006008E3229E")]
  public enum TivPrintDetail {
    
    tivPrintNoDetail = 0,
    
    tivPrintUnknownError = 1,
    
    tivPrintFailToStartPrint = 2,
    
    tivPrintCantOpenPreview = 3,
    
    tivPrintApplicationAbort = 4,
    
    tivPrintUserAbort = 5,
    
    tivPrintOutOfDisk = 6,
    
    tivPrintOutOfMemory = 7,
  }
  
  [GuidAttribute("63D8C650-6F5D-11D4-B35E-006008E3229E")]
  public enum TivPrintMethod {
    
    tivPrintStart = 0,
    
    tivPrintPreview = 1,
    
    tivPrintDirect = 2,
  }
  
  [GuidAttribute("05555560-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivPrintOrientation {
    
    tivDefaultOrientation = 0,
    
    tivPrintPortrait = 1,
    
    tivPrintLandscape = 2,
  }
  
  /// <summary>
  /// Done is 0, so default(TivPrintResult) reads as done. Cancel (1) and abort (2) have to be
  /// tested explicitly.
  /// </summary>
  [GuidAttribute("63D8C651-6F5D-11D4-B35E-006008E3229E")]
  public enum TivPrintResult {
    
    tivPrintDone = 0,
    
    tivPrintCancel = 1,
    
    tivPrintAbort = 2,
  }
  
  [GuidAttribute("EFB6ACFE-CDC5-11D4-8853-006008E3229E")]
  public enum TivPrintTarget {
    
    tivPrintTargetAll = 0,
    
    tivPrintTargetSelection = 1,
    
    tivPrintTargetRange = 2,
  }
  
  /// <summary>
  /// The single member is 0, so it is also the default value.
  /// </summary>
  [GuidAttribute("806D0510-9E7D-11D4-881E-006008E3229E")]
  public enum TivPrintZoomType {
    
    tivPrintZoomMagnification = 0,
  }
  
  [GuidAttribute("627686F0-7FC4-11D4-AFD9-006008E3229E")]
  public enum TivRefreshType {
    
    tivRefreshInvalid = 0,
    
    tivRefreshAll = 1,
  }
  
  [GuidAttribute("EFB6ACF1-CDC5-11D4-8853-006008E3229E")]
  public enum TivRelLineStyle {
    
    tivRelLineStyleBreakFirst = 0,
    
    tivRelLineStyleBreakLater = 1,
    
    tivRelLineStyleDiagonal = 2,
    
    tivRelLineStyleThroughUnder = 3,
    
    tivRelLineStyleBreakLater2 = 4,
    
    tivRelLineStyleThroughUnder2 = 5,
    
    TivRelLineLine = 6,
    
    TivRelLineLBL = 7,
  }
  
  /// <summary>
  /// Zero is the metafile format, which is what an uninitialised value selects.
  /// </summary>
  [GuidAttribute("EFB6ACF9-CDC5-11D4-8853-006008E3229E")]
  public enum TivSaveFileFormat {
    
    tivSaveFileFmtMetaFile = 0,
    
    tivSaveFileFmtBitmap = 1,
  }
  
  [GuidAttribute("05555570-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivScaleFitting {
    
    tivNotFit = 0,
    
    tivFitToMedium = 1,
    
    tivFitToSmall = 2,
    
    tivFitToSub = 3,
  }
  
  /// <summary>
  /// Year through Minute take 0 to 4 in order of shrinking span, but Week is appended as 5. Values
  /// therefore do not rank units by length: by number, Week (5) sorts after Minute (4).
  /// </summary>
  [GuidAttribute("05555563-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivScaleUnit {
    
    tivScaleUnitYear = 0,
    
    tivScaleUnitMonth = 1,
    
    tivScaleUnitDay = 2,
    
    tivScaleUnitHour = 3,
    
    tivScaleUnitMinute = 4,
    
    tivScaleUnitWeek = 5,
  }
  
  [GuidAttribute("05555569-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivScrollCode {
    
    tivScrollNone = 0,
    
    tivScrollLineUp = 1,
    
    tivScrollLineDown = 2,
    
    tivScrollPageUp = 3,
    
    tivScrollPageDown = 4,
    
    tivScrollTop = 5,
    
    tivScrollBottom = 6,
    
    tivScrollThumbPosition = 7,
    
    tivScrollThumbTrack = 8,
  }
  
  /// <summary>
  /// Values 0 to 2 grow from no selection to multiple selection. The double-click mode is appended
  /// at 3, so a test such as value &gt;= tivSelectSingle also admits it.
  /// </summary>
  [GuidAttribute("05555564-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivSelectMode {
    
    tivSelectNone = 0,
    
    tivSelectSingle = 1,
    
    tivSelectMultiple = 2,
    
    tivSelectModeDblClk = 3,
  }
  
  [GuidAttribute("EFB6ACFC-CDC5-11D4-8853-006008E3229E")]
  public enum TivSizeChangeMode {
    
    tivSizeTracker = 0,
    
    tivSizeEdge = 1,
    
    tivSizeChangeModeAll = 2,
    
    TivSizeChangeModeHidden = 3,
  }
  
  /// <summary>
  /// Edges take 0 to 3 and corners 4 to 7, which differs from TivBalloonTrackerHandleIndexes. Top
  /// is 0 here but tivBalloonTHTop is 2, so converting between the two types needs an explicit
  /// mapping rather than a cast.
  /// </summary>
  [GuidAttribute("EFB6ACFA-CDC5-11D4-8853-006008E3229E")]
  public enum TivSizeUIPointType {
    
    tivSizeUIPointTypeTop = 0,
    
    tivSizeUIPointTypeBottom = 1,
    
    tivSizeUIPointTypeLeft = 2,
    
    tivSizeUIPointTypeRight = 3,
    
    tivSizeUIPointTypeTopLeft = 4,
    
    tivSizeUIPointTypeTopRight = 5,
    
    tivSizeUIPointTypeBottomLeft = 6,
    
    tivSizeUIPointTypeBottomRight = 7,
  }
  
  /// <summary>
  /// Bit 0 gives the direction (even ascends, odd descends) and bit 1 the key kind (0 and 1 compare
  /// text, 2 and 3 compare numbers). For example, 3 is binary 11, which means numeric descending.
  /// </summary>
  [GuidAttribute("05555565-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivSortOrder {
    
    tivSortTextAscending = 0,
    
    tivSortTextDescending = 1,
    
    tivSortNumAscending = 2,
    
    tivSortNumDescending = 3,
  }
  
  /// <summary>
  /// Values 0 to 3 are contiguous, and daily (0) is the default.
  /// </summary>
  [GuidAttribute("58EF5671-0B88-11D3-866E-006008E3229E")]
  public enum TivSpecialTime {
    
    tivSpecialTimeDaily = 0,
    
    tivSpecialTimeWeekly = 1,
    
    tivSpecialTimeDate = 2,
    
    tivSpecialTimeDirect = 3,
  }
  
  /// <summary>
  /// Left, center and right take 0, 1 and 2, the same pattern TivTextVerAlign uses for top, center
  /// and bottom. A numeric cast between the two therefore maps left to top, center to center and
  /// right to bottom.
  /// </summary>
  [GuidAttribute("05555566-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivTextHorAlign {
    
    tivTextHorAlignLeft = 0,
    
    tivTextHorAlignCenter = 1,
    
    tivTextHorAlignRight = 2,
  }
  
  [GuidAttribute("05555567-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivTextVerAlign {
    
    tivTextVerAlignTop = 0,
    
    tivTextVerAlignCenter = 1,
    
    tivTextVerAlignBottom = 2,
  }
  
  /// <summary>
  /// There are two members, start (0) and finish (1), so the default is start.
  /// </summary>
  [GuidAttribute("05555568-7D5F-11D2-A1C7-006008E3229E")]
  public enum TivTime {
    
    tivStart = 0,
    
    tivFinish = 1,
  }
  
  /// <summary>
  /// Zero means no fitting, so an unset value leaves the window fit off.
  /// </summary>
  [GuidAttribute("58EF5670-0B88-11D3-866E-006008E3229E")]
  public enum TivWindowFit {
    
    tivWindowFitNone = 0,
    
    tivWindowFitLargeScale = 1,
  }
  
}
