    /// <summary>
    /// Integer type codes for form components, with static helpers that sort the codes into groups.
    /// The two category mappers check the dynamic-shape set first, then SelectionField, then fixed
    /// code lists, so a code's category depends on that order. getNameOf folds each
    /// dynamic-contents button onto its list counterpart. The class holds no state.
    /// </summary>
    internal class InputComponentTypes
    {
        public const int DsmListTextBox = 23;
        public const int DsmListComboBox = 24;
        public const int DsmListImage = 25;
        public const int DsmListMatrix = 49;
        public const int RadioButton = 44;
        public const int RadioButtonGroup = 45;
        public const int TextBox = 32;
        public const int ComboBoxReadOnly = 33;
        public const int SelectionField = 34;
        public const int CheckBoxMatrix = 50;
        public const int ButtonDataReExecute = 51;
        public const int ButtonDataSave = 52;
        public const int ButtonPrint = 53;
        public const int ButtonSearch = 54;
        public const int ButtonFitToPage = 55;
        public const int ButtonGoFirst = 56;
        public const int ButtonGoPrevious = 57;
        public const int ButtonGoNext = 58;
        public const int ButtonGoLast = 59;
        public const int ButtonGoPage = 60;
        public const int ButtonGoPrevNode = 81;
        public const int ButtonGoNextNode = 82;
        public const int ButtonGoPrevFormNode = 87;
        public const int ButtonGoNextFormNode = 88;
        public const int AreaType1 = 39;
        public const int AreaType2 = 40;
        public const int AreaType3 = 41;
        public const int AreaType4 = 42;
        public const int ComboType1 = 46;
        public const int ComboType2 = 47;
        public const int DsmType1 = 61;
        public const int DsmType3 = 63;
        public const int DsmType4 = 64;
        public const int DsmType2 = 62;
        public const int CategoryOne = 100;
        public const int CategoryTwo = 200;
        public const int CategoryThree = 300;
        /// <summary>
        /// ElementKind, ButtonKind and SingleItemType values overlap (1 to 11), so a number alone
        /// does not show its group; getNameOf uses only ElementKind names.
        /// </summary>
        public const int ElementKind1 = 1;
        public const int ElementKind2 = 2;
        public const int ElementKind3 = 3;
        public const int ElementKind4 = 4;
        public const int ElementKind5 = 5;
        public const int ElementKind6 = 6;
        public const int ElementKind7 = 7;
        public const int ElementKind8 = 8;
        public const int ElementKind9 = 9;
        public const int ElementKind10 = 10;
        public const int ElementKind11 = 11;
        
        public const int ButtonKindGoFirst = 6;
        public const int ButtonKindGoLast = 10;

        public const int ShapeType1 = 19;
        public const int ShapeType2 = 20;
        public const int ShapeType3 = 21;
        public const int ShapeType4 = 101;
        public const int ShapeType5 = 103;
        public const int ShapeType6 = 71;
        public const int ShapeType7 = 72;
        public const int ShapeType8 = 73;
        public const int ShapeType9 = 75;
        public const int ShapeType10 = 76;
        public const int ShapeType11 = 77;
        public const int ShapeType12 = 78;
        public const int ShapeType13 = 12;
        public const int ShapeType14 = 13;
        public const int ShapeType15 = 14;
        public const int ShapeType16 = 15;
        public const int ShapeType17 = 16;
        public const int ShapeType18 = 17;
        public const int ShapeType19 = 18;
        public const int CheckBox = 80;
        /// <summary>
        /// getNameOf pairs these with the DsmList codes: 83 with 23, 84 with 24, 85 with 25 and 86
        /// with 49.
        /// </summary>
        public const int DynamicContentsButton1 = 83;
        public const int DynamicContentsButton2 = 84;
        public const int DynamicContentsButton3 = 85;
        public const int DynamicContentsButton4 = 86;

        public const int ItemRadioButton = 301;
        public const int ItemRadioButtonGroup = 302;
        public const int ItemCheckBox = 303;
        public const int ItemCheckBoxGroup = 304;
        public const int ItemCheckBoxMatrix = 305;
        public const int ItemDsmList = 306;
        public const int ItemDsmListTree = 307;

        public const int SingleItemType0 = 0;
        public const int SingleItemType1 = 1;
        public const int SingleItemType2 = 2;
        public const int SingleItemType3 = 3;
        public const int SingleItemType4 = 4;
        public const int SingleItemType5 = 5;
        public const int SingleItemType6 = 6;
        public const int SingleItemType7 = 7;
        public const int SingleItemType8 = 8;

        /// <summary>
        /// Category values returned by getDynamicType and getDynamicTypeIC; only getDynamicTypeIC
        /// returns DynamicTypeSingleItem.
        /// </summary>
        private const int DynamicTypeObject = 0;
        private const int DynamicTypeShape = 2;
        private const int DynamicTypeText = 3;
        private const int DynamicTypeInput = 7;
        private const int DynamicTypeSingleItem = 8;

        /// <summary>
        /// True for the four DsmList codes and the four DynamicContentsButton codes; the DsmType
        /// codes 61 to 64 are not included.
        /// </summary>
        public static bool isDynamicShape(int type)
        {
            if (type == DsmListTextBox || type == DsmListComboBox || type == DsmListMatrix || type == DsmListImage || type == DynamicContentsButton1
                || type == DynamicContentsButton2 || type == DynamicContentsButton3 || type == DynamicContentsButton4)
                return true;
            return false;
        }

        /// <summary>
        /// Dynamic shape gives 2 and SelectionField gives 3. The isOneType codes, DsmType2 and any
        /// isOneICType button give 7, and anything else gives 0. Example: ButtonPrint (53) gives 7,
        /// TextBox (32) gives 0.
        /// </summary>
        public static int getDynamicType(int type)
        {
            if (InputComponentTypes.isDynamicShape(type))
                return DynamicTypeShape;
            if (type == SelectionField)
                return DynamicTypeText;
            else if (type == RadioButton || type == DsmType1 || type == DsmType3 || type == DsmType4 || type == CheckBox || type == DsmType2 || type == ComboType2 || InputComponentTypes.isOneICType(type))
                return DynamicTypeInput;
            else
                return DynamicTypeObject;
        }

        /// <summary>
        /// Same as getDynamicType except that isOneICType buttons give 8 instead of 7, so
        /// ButtonPrint (53) gives 8 here.
        /// </summary>
        public static int getDynamicTypeIC(int type)
        {
            if (InputComponentTypes.isDynamicShape(type))
                return DynamicTypeShape;
            if (type == SelectionField)
                return DynamicTypeText;
            else if (type == RadioButton || type == DsmType1 || type == DsmType3 || type == DsmType4 || type == CheckBox || type == DsmType2 || type == ComboType2)
                return DynamicTypeInput;
            else if (InputComponentTypes.isOneICType(type))
                return DynamicTypeSingleItem;
            else
                return DynamicTypeObject;
        }

        /// <summary>
        /// Returns a code, not text. RadioButton gives -1, and each DsmList or
        /// DynamicContentsButton code gives its DsmList code. SelectionField and CheckBox give
        /// themselves. ElementKind1 and DsmType1, 3 and 4 give 1, and ElementKind2 to 4 give their
        /// own value. Everything else, listed buttons included, gives -100. Example: 85 gives 25;
        /// 62 (DsmType2) gives -100.
        /// </summary>
        public static int getNameOf(int type)
        {
            switch (type)
            {
                case RadioButton:
                    return -1;
                case DsmListTextBox:
                case DynamicContentsButton1:
                    return InputComponentTypes.DsmListTextBox;
                case DsmListComboBox:
                case DynamicContentsButton2:
                    return InputComponentTypes.DsmListComboBox;
                case DsmListImage:
                case DynamicContentsButton3:
                    return InputComponentTypes.DsmListImage;
                case DsmListMatrix:
                case DynamicContentsButton4:
                    return InputComponentTypes.DsmListMatrix;
                case SelectionField:
                    return InputComponentTypes.SelectionField;
                case CheckBox:
                    return InputComponentTypes.CheckBox;
                case ButtonDataReExecute:
                case ButtonDataSave:
                case ButtonPrint:
                case ButtonSearch:
                case ButtonFitToPage:
                case ButtonGoPrevious:
                case ButtonGoNext:
                case ButtonGoLast:
                case ButtonGoPage:
                case ButtonGoNextNode:
                case ButtonGoPrevFormNode:
                case ButtonGoNextFormNode:
                    return -100;
                case ElementKind1:
                case DsmType1:
                case DsmType3:
                case DsmType4:
                    return 1;
                case ElementKind3:
                    return 3;
                case ElementKind4:
                    return 4;
                case ElementKind2:
                    return 2;
                default:
                    return -100;
            }
        }

        /// <summary>
        /// True for six codes: RadioButton, DsmType1, DsmType3, DsmType4, CheckBox and ComboType2;
        /// DsmType2 is not among them.
        /// </summary>
        public static bool isOneType(int type)
        {
            if (type == RadioButton || type == DsmType1 || type == DsmType3 || type == DsmType4
                || type == CheckBox || type == ComboType2)
                return true;
            return false;
        }

        /// <summary>
        /// True for the twelve buttons listed; ButtonGoFirst (56) and ButtonGoPrevNode (81) are
        /// outside this set.
        /// </summary>
        public static bool isOneICType(int type)
        {
            if (type == ButtonDataReExecute || type == ButtonDataSave || type == ButtonPrint || type == ButtonGoPrevious ||
                type == ButtonGoNext || type == ButtonSearch || type == ButtonFitToPage || type == ButtonGoLast ||
                type == ButtonGoPage || type == ButtonGoNextNode || type == ButtonGoPrevFormNode || type == ButtonGoNextFormNode)
                return true;
            return false;
        }
    }
