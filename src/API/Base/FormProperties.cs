/*
 * Holds the designer-editable settings of a base form: caption and window chrome, header panel,
 * toolbar and menu merge targets, and the text, enabled, disabled and hidden state of its standard
 * buttons. Almost every setter compares the new value with its backing field and, only when they
 * differ, stores it and calls RaiseFormPropertiesChanged, which fires FormPropertiesChanged with
 * Force false. ReturnValue, Site, DataBindings and BindingContext are plain auto-properties that
 * raise nothing. Implementing IBindableComponent with its own DataBindings and BindingContext lets
 * the Bindable properties be data-bound like control properties, so bound data changes reach
 * listeners through the same event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// ExpandableObjectConverter makes the property grid show this object as an expandable node
    /// listing its browsable properties, rather than as one text value.
    /// </summary>
    [TypeConverter(typeof (ExpandableObjectConverter))]
    public class FormProperties : IBindableComponent
    {
        /// <summary>
        /// The three merge targets are interface references, so their setters compare by reference:
        /// only assigning a different instance, or null in place of one, raises the change event.
        /// </summary>
        private IStandardMainMenu _mergeMainMenu;
        private IStandardContextMenu _mergeContextMenu;
        private IStandardToolStrip _mergeToolStrip;

        /// <summary>
        /// DataBindings is created against this instance so that bindings added to it target these
        /// properties, and a fresh BindingContext is supplied because bindings on a non-control
        /// component resolve their currency managers through it.
        /// </summary>
        public FormProperties()
        {
            DataBindings = new ControlBindingsCollection(this);
            BindingContext = new BindingContext();
        }

        [Browsable(true),
        Category("Huxley"),
        DefaultValue(typeof(IStandardMainMenu), "")]
        public IStandardMainMenu MergeMainMenu
        {
            get { return _mergeMainMenu; }
            set
            {
                // Reassigning the same instance falls through this guard, so repeated assignments
                // from designer code produce no extra notifications.
                if (_mergeMainMenu != value)
                {
                    _mergeMainMenu = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        [Browsable(true),
        Category("Huxley"),
        DefaultValue(typeof(IStandardContextMenu), "")]
        public IStandardContextMenu MergeContextMenu
        {
            get { return _mergeContextMenu; }
            set
            {
                if (_mergeContextMenu != value)
                {
                    _mergeContextMenu = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        [Browsable(true),
        Category("Huxley"),
        DefaultValue(typeof(IStandardToolStrip), "")]
        public IStandardToolStrip MergeToolStrip
        {
            get { return _mergeToolStrip; }
            set
            {
                if (_mergeToolStrip != value)
                {
                    _mergeToolStrip = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        #region [ Form ]

        /// <summary>
        /// Starts as "Default Caption", matching its DefaultValue attribute, so the designer treats
        /// that text as unchanged and does not write it out.
        /// </summary>
        private string _formCaption = "Default Caption";
        [Browsable(true),
         Category("Huxley"),
         DefaultValue("Default Caption")]
        public string FormCaption
        {
            get { return _formCaption; }
            set
            {
                // String != compares contents ordinally: assigning an equal but separate string
                // raises nothing, while changing only the case, for example "Orders" to "orders",
                // does raise the event.
                if (_formCaption != value)
                {
                    _formCaption = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts true, like the maximize and minimize flags below; turning it off and back on
        /// raises the event twice, once for each real change.
        /// </summary>
        private bool _formControlBox = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true)]
        public bool FormControlBox
        {
            get { return _formControlBox; }
            set
            {
                if (_formControlBox != value)
                {
                    _formControlBox = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts true with a matching DefaultValue, so only a form that clears it has the value
        /// serialized.
        /// </summary>
        private bool _formMaximizeBox = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true)]
        public bool FormMaximizeBox
        {
            get { return _formMaximizeBox; }
            set
            {
                if (_formMaximizeBox != value)
                {
                    _formMaximizeBox = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts true with a matching DefaultValue; held independently of FormMaximizeBox and
        /// FormControlBox, which this class never reconciles.
        /// </summary>
        private bool _formMinimizeBox = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true)]
        public bool FormMinimizeBox
        {
            get { return _formMinimizeBox; }
            set
            {
                if (_formMinimizeBox != value)
                {
                    _formMinimizeBox = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts at (-1, -1); the DefaultValue string "-1, -1" is converted through the Size type
        /// converter to the same value, so an untouched property counts as default.
        /// </summary>
        private Size _formMinimiumSize = new Size(-1, -1);
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(typeof (Size), "-1, -1")]
        public Size FormMinimiumSize
        {
            get { return _formMinimiumSize; }
            set
            {
                // Size's != compares Width and Height, so (-1, -1) to (-1, 0) counts as a change
                // and raises, while setting (200, 100) twice raises only once.
                if (_formMinimiumSize != value)
                {
                    _formMinimiumSize = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }


        /// <summary>
        /// Starts at Sizable; the DefaultValue names the enum member as a string, which the
        /// designer converts back to FormBorderStyle.Sizable.
        /// </summary>
        private FormBorderStyle _formFormBorderStyle = FormBorderStyle.Sizable;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(typeof(FormBorderStyle), "Sizable")]
        public FormBorderStyle FormBorderStyle
        {
            get { return _formFormBorderStyle; }
            set
            {
                if (_formFormBorderStyle != value)
                {
                    _formFormBorderStyle = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts true but, unlike its neighbours, carries no DefaultValue attribute, so the
        /// designer is not told that true is the default.
        /// </summary>
        private bool _showToolStrip = true;
        [Browsable(true),
         Category("Huxley")]
        public bool ShowToolStrip
        {
            get { return _showToolStrip; }
            set
            {
                if (_showToolStrip != value)
                {
                    _showToolStrip = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts at CenterParent, matching the enum member named in its DefaultValue string.
        /// </summary>
        private FormStartPosition _formFormStartPosition = FormStartPosition.CenterParent;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(typeof(FormStartPosition), "CenterParent")]
        public FormStartPosition FormStartPosition
        {
            get { return _formFormStartPosition; }
            set
            {
                if (_formFormStartPosition != value)
                {
                    _formFormStartPosition = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }


        #endregion [ /Form ]

        #region [ Buttons ]

        /// <summary>
        /// Starts at None; this DefaultValue passes the enum value directly instead of a type and
        /// string pair.
        /// </summary>
        private FormButtonsStates _formButtonsState = FormButtonsStates.None;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(FormButtonsStates.None)]
        public FormButtonsStates FormButtonsState
        {
            get { return _formButtonsState; }
            set
            {
                if (_formButtonsState != value)
                {
                    _formButtonsState = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts false, as do the new, print, attachment and edit show flags below, so those
        /// buttons are opt-in.
        /// </summary>
        private bool _formButtonShowLeftCustom = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool FormButtonsShowLeftCustom
        {
            get { return _formButtonShowLeftCustom; }
            set
            {
                if (_formButtonShowLeftCustom != value)
                {
                    _formButtonShowLeftCustom = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        private bool _showNewButton = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool ShowNewButton
        {
            get { return _showNewButton; }
            set
            {
                if (_showNewButton != value)
                {
                    _showNewButton = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        private bool _showPrintButton = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool ShowPrintButton
        {
            get { return _showPrintButton; }
            set
            {
                if (_showPrintButton != value)
                {
                    _showPrintButton = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        private bool _showAttachmentButton = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool ShowAttachmentButton
        {
            get { return _showAttachmentButton; }
            set
            {
                if (_showAttachmentButton != value)
                {
                    _showAttachmentButton = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// No initializer and no DefaultValue, so it starts null. Image has no value equality, so
        /// the setter's != is a reference test: assigning a new Image loaded from the same file
        /// still raises the event.
        /// </summary>
        private Image _attachmentButtonImage;

        [Browsable(true),
         Category("Huxley")]
        public Image AttachmentButtonImage
        {
            get { return _attachmentButtonImage; }
            set
            {
                if (_attachmentButtonImage != value)
                {
                    _attachmentButtonImage = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts true with a matching DefaultValue; one of the few flags here that is on unless
        /// turned off.
        /// </summary>
        private bool _allowApplyReadOnly = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true)]
        public bool AllowApplyReadOnly
        {
            get { return _allowApplyReadOnly; }
            set
            {
                if (_allowApplyReadOnly != value)
                {
                    _allowApplyReadOnly = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Three states: null, false and true, starting at null. Lifted != treats null as different
        /// from either bool, so null to false raises the event, while false to false does not.
        /// </summary>
        private bool? _allowEnterAsTab = null;

        [Browsable(true),
         Category("Huxley"),
         DefaultValue(null)]
        public bool? AllowEnterAsTab
        {
            get { return _allowEnterAsTab; }
            set
            {
                if (_allowEnterAsTab != value)
                {
                    _allowEnterAsTab = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }


        /// <summary>
        /// Starts false; its visibility is held apart from ButtonEnabledEdit and
        /// ForceHiddenButtonEdit, and this class does not combine them.
        /// </summary>
        private bool _showEditButton = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool ShowEditButton
        {
            get { return _showEditButton; }
            set
            {
                if (_showEditButton != value)
                {
                    _showEditButton = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts false with a matching DefaultValue; stored and announced like the other flags,
        /// with no logic here depending on it.
        /// </summary>
        private bool _displayAsSimpleForm = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool DisplayAsSimpleForm
        {
            get { return _displayAsSimpleForm; }
            set
            {
                if (_displayAsSimpleForm != value)
                {
                    _displayAsSimpleForm = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts false; only stored and announced here, with nothing in this class acting on it.
        /// </summary>
        private bool _preventFormClosing = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool PreventFormClosing
        {
            get { return _preventFormClosing; }
            set
            {
                if (_preventFormClosing != value)
                {
                    _preventFormClosing = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        private BaseFormButtons _defaultButton;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(BaseFormButtons.Close)]
        public BaseFormButtons DefaultButton
        {
            get { return _defaultButton; }
            set
            {
                if (_defaultButton != value)
                {
                    _defaultButton = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }




        /// <summary>
        /// The ampersand marks the mnemonic character, so the default shows "Close" with "o" as the
        /// Alt-key access letter; write "&amp;&amp;" for a literal ampersand.
        /// </summary>
        private string _buttonTextClose = "Cl&ose";
        [Browsable(true),
         Category("Huxley"),
         DefaultValue("Cl&ose")]
        public string ButtonTextClose
        {
            get { return _buttonTextClose; }
            set
            {
                if (_buttonTextClose != value)
                {
                    _buttonTextClose = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Browsable(false) without a Category hides it from the property grid, so it is set only
        /// from code, yet each change still raises the event like the visible settings.
        /// </summary>
        private bool _forceDisabledButtonClose = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonClose
        {
            get { return _forceDisabledButtonClose; }
            set
            {
                if (_forceDisabledButtonClose != value)
                {
                    _forceDisabledButtonClose = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }


        /// <summary>
        /// Bindable(true) marks it as a data-binding target; when a binding in DataBindings pushes
        /// a new value, this setter runs and the change reaches FormPropertiesChanged through the
        /// usual guard.
        /// </summary>
        private bool _buttonEnabledClose = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledClose
        {
            get { return _buttonEnabledClose; }
            set
            {
                if (_buttonEnabledClose != value)
                {
                    _buttonEnabledClose = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Default "C&amp;ancel" shows "Cancel" with "a" as the Alt-key access letter.
        /// </summary>
        private string _buttonTextCancel = "C&ancel";
        [Browsable(true),
         Category("Huxley"),
         DefaultValue("C&ancel")]
        public string ButtonTextCancel
        {
            get { return _buttonTextCancel; }
            set
            {
                if (_buttonTextCancel != value)
                {
                    _buttonTextCancel = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Hidden from the grid and kept apart from ButtonEnabledOk; this class stores both flags
        /// without combining them, so a listener sees each one separately.
        /// </summary>
        private bool _forceDisabledButtonOk = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonOk
        {
            get { return _forceDisabledButtonOk; }
            set
            {
                if (_forceDisabledButtonOk != value)
                {
                    _forceDisabledButtonOk = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Default "&amp;OK" shows "OK" with "O" as the Alt-key access letter.
        /// </summary>
        private string _buttonTextOk = "&OK";
        [Browsable(true),
         Category("Huxley"),
         DefaultValue("&OK")]
        public string ButtonTextOk
        {
            get { return _buttonTextOk; }
            set
            {
                if (_buttonTextOk != value)
                {
                    _buttonTextOk = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only flag like the other ForceDisabled settings; changing it raises the same event
        /// with no indication of which property changed.
        /// </summary>
        private bool _forceDisabledButtonCancel = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonCancel
        {
            get { return _forceDisabledButtonCancel; }
            set
            {
                if (_forceDisabledButtonCancel != value)
                {
                    _forceDisabledButtonCancel = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Empty by default; the DefaultValue pairs typeof(string) with "" so empty text counts as
        /// unchanged. Null differs from empty under string !=, so setting null after "" raises the
        /// event.
        /// </summary>
        private string _buttonTextCustom1 = string.Empty;
        [Browsable(true),
            Category("Huxley"),
            DefaultValue(typeof (string), "")]
        public string ButtonTextCustom1
        {
            get { return _buttonTextCustom1; }
            set
            {
                if (_buttonTextCustom1 != value)
                {
                    _buttonTextCustom1 = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only counterpart to ButtonEnabledCustom1, starting false and held as a separate
        /// field.
        /// </summary>
        private bool _forceDisabledButtonCustom1 = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonCustom1
        {
            get { return _forceDisabledButtonCustom1; }
            set
            {
                if (_forceDisabledButtonCustom1 != value)
                {
                    _forceDisabledButtonCustom1 = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Same pattern as ButtonTextCustom1: empty by default, and an empty-to-null change still
        /// counts as a change.
        /// </summary>
        private string _buttonTextCustom2 = string.Empty;
        [Browsable(true),
            Category("Huxley"),
            DefaultValue(typeof (string), "")]
        public string ButtonTextCustom2
        {
            get { return _buttonTextCustom2; }
            set
            {
                if (_buttonTextCustom2 != value)
                {
                    _buttonTextCustom2 = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false; held separately from ButtonEnabledCustom2.
        /// </summary>
        private bool _forceDisabledButtonCustom2 = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonCustom2
        {
            get { return _forceDisabledButtonCustom2; }
            set
            {
                if (_forceDisabledButtonCustom2 != value)
                {
                    _forceDisabledButtonCustom2 = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts empty; stored independently of FormButtonsShowLeftCustom, so text can be set
        /// while that flag stays false.
        /// </summary>
        private string _buttonTextLeftCustom = string.Empty;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(typeof(string), "")]
        public string ButtonTextLeftCustom
        {
            get { return _buttonTextLeftCustom; }
            set
            {
                if (_buttonTextLeftCustom != value)
                {
                    _buttonTextLeftCustom = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false; held separately from ButtonEnabledLeftCustom.
        /// </summary>
        private bool _forceDisabledButtonLeftCustom = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonLeftCustom
        {
            get { return _forceDisabledButtonLeftCustom; }
            set
            {
                if (_forceDisabledButtonLeftCustom != value)
                {
                    _forceDisabledButtonLeftCustom = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }


        /// <summary>
        /// Bindable and starting true; a binding that writes true while the field is already true
        /// is swallowed by the guard, so no event follows.
        /// </summary>
        private bool _buttonEnabledOk = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledOk
        {
            get { return _buttonEnabledOk; }
            set
            {
                if (_buttonEnabledOk != value)
                {
                    _buttonEnabledOk = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true; a bound source flipping false then true raises two events.
        /// </summary>
        private bool _buttonEnabledCancel = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledCancel
        {
            get { return _buttonEnabledCancel; }
            set
            {
                if (_buttonEnabledCancel != value)
                {
                    _buttonEnabledCancel = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true, independent of whether ButtonTextCustom1 has any text.
        /// </summary>
        private bool _buttonEnabledCustom1 = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledCustom1
        {
            get { return _buttonEnabledCustom1; }
            set
            {
                if (_buttonEnabledCustom1 != value)
                {
                    _buttonEnabledCustom1 = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true, independent of ButtonTextCustom2.
        /// </summary>
        private bool _buttonEnabledCustom2 = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledCustom2
        {
            get { return _buttonEnabledCustom2; }
            set
            {
                if (_buttonEnabledCustom2 != value)
                {
                    _buttonEnabledCustom2 = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true, independent of FormButtonsShowLeftCustom.
        /// </summary>
        private bool _buttonEnabledLeftCustom = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledLeftCustom
        {
            get { return _buttonEnabledLeftCustom; }
            set
            {
                if (_buttonEnabledLeftCustom != value)
                {
                    _buttonEnabledLeftCustom = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true even though ShowEditButton starts false; the two are separate
        /// fields.
        /// </summary>
        private bool _buttonEnabledEdit = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledEdit
        {
            get { return _buttonEnabledEdit; }
            set
            {
                if (_buttonEnabledEdit != value)
                {
                    _buttonEnabledEdit = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false; held apart from both ButtonEnabledEdit and
        /// ForceHiddenButtonEdit.
        /// </summary>
        private bool _forceDisabledButtonEdit = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonEdit
        {
            get { return _forceDisabledButtonEdit; }
            set
            {
                if (_forceDisabledButtonEdit != value)
                {
                    _forceDisabledButtonEdit = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts at OK, matching the DefaultValue string that the designer converts to
        /// DialogResult.OK; the property reuses the WinForms enum name as its own.
        /// </summary>
        private DialogResult _dialogResult = DialogResult.OK;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(typeof(DialogResult), "OK")]
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set
            {
                if (_dialogResult != value)
                {
                    _dialogResult = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true even though ShowPrintButton starts false.
        /// </summary>
        private bool _buttonEnabledPrint = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledPrint
        {
            get { return _buttonEnabledPrint; }
            set
            {
                if (_buttonEnabledPrint != value)
                {
                    _buttonEnabledPrint = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false; held apart from ButtonEnabledPrint and ForceHiddenButtonPrint.
        /// </summary>
        private bool _forceDisabledButtonPrint = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonPrint
        {
            get { return _forceDisabledButtonPrint; }
            set
            {
                if (_forceDisabledButtonPrint != value)
                {
                    _forceDisabledButtonPrint = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true even though ShowNewButton starts false.
        /// </summary>
        private bool _buttonEnabledNew = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledNew
        {
            get { return _buttonEnabledNew; }
            set
            {
                if (_buttonEnabledNew != value)
                {
                    _buttonEnabledNew = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable, starts true; independent of ShowAttachmentButton and AttachmentButtonImage.
        /// </summary>
        private bool _buttonEnabledAttachment = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true),
         Bindable(true)]
        public bool ButtonEnabledAttachment
        {
            get { return _buttonEnabledAttachment; }
            set
            {
                if (_buttonEnabledAttachment != value)
                {
                    _buttonEnabledAttachment = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false; held apart from ButtonEnabledNew and ForceHiddenButtonNew.
        /// </summary>
        private bool _forceDisabledButtonNew = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceDisabledButtonNew
        {
            get { return _forceDisabledButtonNew; }
            set
            {
                if (_forceDisabledButtonNew != value)
                {
                    _forceDisabledButtonNew = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only hidden flag, starting false; stored separately from ShowEditButton, which
        /// stays browsable.
        /// </summary>
        private bool _forceHiddenButtonEdit = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceHiddenButtonEdit
        {
            get { return _forceHiddenButtonEdit; }
            set
            {
                if (_forceHiddenButtonEdit != value)
                {
                    _forceHiddenButtonEdit = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false, separate from ShowPrintButton.
        /// </summary>
        private bool _forceHiddenButtonPrint = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceHiddenButtonPrint
        {
            get { return _forceHiddenButtonPrint; }
            set
            {
                if (_forceHiddenButtonPrint != value)
                {
                    _forceHiddenButtonPrint = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Code-only, starts false, separate from ShowNewButton.
        /// </summary>
        private bool _forceHiddenButtonNew = false;
        [Browsable(false),
         DefaultValue(false)]
        public bool ForceHiddenButtonNew
        {
            get { return _forceHiddenButtonNew; }
            set
            {
                if (_forceHiddenButtonNew != value)
                {
                    _forceHiddenButtonNew = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Plain auto-property: setting it raises no FormPropertiesChanged, unlike the settings
        /// above, so listeners are not told when it changes.
        /// </summary>
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(typeof(object), "")]
        public object ReturnValue { get; set; }

        /// <summary>
        /// Starts empty; an empty-to-null assignment still counts as a change under string !=.
        /// </summary>
        private string _hoverHelpWindowTag = string.Empty;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue("")]
        public string HoverHelpWindowTag
        {
            get { return _hoverHelpWindowTag; }
            set
            {
                if (_hoverHelpWindowTag != value)
                {
                    _hoverHelpWindowTag = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts true; held separately from ShowFormHeaderPanel and FormHeaderTitle.
        /// </summary>
        private bool _showFormHeaderTitle = true;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(true)]
        public bool ShowFormHeaderTitle
        {
            get { return _showFormHeaderTitle; }
            set
            {
                if (_showFormHeaderTitle != value)
                {
                    _showFormHeaderTitle = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// The only setting with a Description attribute, which the property grid shows as help
        /// text; starts true.
        /// </summary>
        private bool _showFormHeaderPanel = true;
        [Browsable(true),
         Category("Huxley"),
         Description("Show Header Panel in base form"),
         DefaultValue(true)]
        public bool ShowFormHeaderPanel
        {
            get { return _showFormHeaderPanel; }
            set
            {
                if (_showFormHeaderPanel != value)
                {
                    _showFormHeaderPanel = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Bindable and starting empty, so the header title can follow a data source; each distinct
        /// bound value raises the event.
        /// </summary>
        private string _formHeaderTitle = string.Empty;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(""),
         Bindable(true)]
        public string FormHeaderTitle
        {
            get { return _formHeaderTitle; }
            set
            {
                if (_formHeaderTitle != value)
                {
                    _formHeaderTitle = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }

        /// <summary>
        /// Starts false with a matching DefaultValue.
        /// </summary>
        private bool _formHeaderShowContainer = false;
        [Browsable(true),
         Category("Huxley"),
         DefaultValue(false)]
        public bool FormHeaderShowContainer
        {
            get { return _formHeaderShowContainer; }
            set
            {
                if (_formHeaderShowContainer != value)
                {
                    _formHeaderShowContainer = value;
                    RaiseFormPropertiesChanged();
                }
            }
        }


        /// <summary>
        /// Raised synchronously on the thread that runs the setter, once per effective change; a
        /// handler attached later does not see earlier changes.
        /// </summary>
        public event FormPropertiesChangedEventHandler FormPropertiesChanged;

        /// <summary>
        /// Does nothing while no handler is attached, so changes made before subscription are
        /// stored silently. Force is always false from here; this class never builds
        /// FormPropertiesChangedArgs with true.
        /// </summary>
        private void RaiseFormPropertiesChanged()
        {
            if (FormPropertiesChanged == null) return;

            FormPropertiesChanged(this, new FormPropertiesChangedArgs(false));
        }
        
        #endregion

        #region IBindableComponent Interface

        /// <summary>
        /// Implementation of sites <see cref="IBindableComponent"/>
        /// </summary>
        public void Dispose()
        {
            // Copying the delegate to a local before the null test means a handler removed between
            // the test and the call cannot cause a NullReferenceException. Dispose only raises
            // Disposed; bindings and context are left as they are, and a second call raises again.
            EventHandler disposed = Disposed;
            if (disposed != null) disposed(this, new EventArgs());
        }

        /// <summary>
        /// Hidden from both the property grid and designer-generated code.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DefaultValue(null)]
        public ISite Site { get; set; }

        /// <summary>
        /// Raised only from Dispose, with an empty EventArgs.
        /// </summary>
        public event EventHandler Disposed;


        /// <summary>
        /// Implementation of sites <see cref="ControlBindingsCollection"/>
        /// </summary>
        [Category("Data"),
        Description("Control Bindings"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        RefreshProperties(RefreshProperties.All),
        ParenthesizePropertyName(true)]
        public ControlBindingsCollection DataBindings { get; private set; }

        /// <summary>
        /// Implementation of sites <see cref="BindingContext"/>
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public BindingContext BindingContext { get; set; }

        #endregion
    }
}
