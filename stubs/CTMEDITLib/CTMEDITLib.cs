// Stand-in for the interop types that ship with the ActiveX masked-edit control, which cannot be
// had here. Only the members that the AxCTMEDITLib wrapper uses are declared.

namespace CTMEDITLib
{
    
    
    /// <summary>
    /// The control's dispatch interface. OLE_COLOR properties are uint, as the AxHost colour
    /// converters expect.
    /// </summary>
    public interface _DctMEdit
    {
        /// <summary>
        /// This interface and _DctMEditEvents below carry no Guid, InterfaceType or DispId
        /// attributes, unlike the interfaces tlbimp generates from a type library, so here they are
        /// plain .NET interfaces.
        /// </summary>
        uint ForeColor { get; set; }
        
        int hWnd { get; set; }
        
        string Text { get; set; }
        
        string _Text { get; set; }
        
        enumArrowSize ArrowSize { get; set; }
        
        uint BorderColor { get; set; }
        
        enumBorder BorderType { get; set; }
        
        short ButtonBevel { get; set; }
        
        bool DropButton { get; set; }
        
        uint DropBackColor { get; set; }
        
        uint DropForeColor { get; set; }
        
        stdole.StdPicture DropPicture { get; set; }
        
        short DropWidth { get; set; }
        
        short PicXOffset { get; set; }
        
        short PicYOffset { get; set; }
        
        short RepeatRate { get; set; }
        
        bool SpinButton { get; set; }
        
        uint SpinForeColor { get; set; }
        
        short SpinWidth { get; set; }
        
        short InitialDelay { get; set; }
        
        uint SpinBackColor { get; set; }
        
        uint DisabledColor { get; set; }
        
        string EditMask { get; set; }
        
        enumCaseType CaseType { get; set; }
        
        enumAlignment Alignment { get; set; }
        
        bool UseMaskChars { get; set; }
        
        bool SelectOnFocus { get; set; }
        
        enumDisplay DisplayStyle { get; set; }
        
        bool MaskBitmap { get; set; }
        
        uint MaskColor { get; set; }
        
        bool EmbossBitmap { get; set; }
        
        enumAuto AutoComplete { get; set; }
        
        enumScrollStyle ScrollStyle { get; set; }
        
        short ListOffset { get; set; }
        
        short AutoFindSize { get; set; }
        
        bool MatchCase { get; set; }
        
        bool Sorted { get; set; }
        
        uint BackColor { get; set; }
        
        bool Enabled { get; set; }
        
        stdole.StdFont Font { get; set; }
        
        void AboutBox();
        
        int EditHwnd();
        
        void HideList();
        
        short AddItem(string strText);
        
        short ItemCount();
        
        void ClearItems();
        
        bool RemoveItem(short nIndex);
        
        void SetSel(short nStartChar, short nEndChar, int bNoScroll);
        
        short SelStart();
        
        short SelEnd();
        
        void StopTimer();
        
        short CaretPosition();
    }
    
    /// <summary>
    /// The control's outgoing event interface, which the wrapper's multicaster implements.
    /// </summary>
    public interface _DctMEditEvents
    {
        void FirstDraw();
        
        void CtrlError(short nErrorCode, string strErrorText);
        
        void MouseOn();
        
        void Change();
        
        void ClickSpin(short nDirection);
        
        void ClickDrop();
        
        void MouseUp(short Button, short Shift, int x, int y);
        
        void MouseMove(short Button, short Shift, int x, int y);
        
        void MouseDown(short Button, short Shift, int x, int y);
        
        void KeyUp(ref short KeyCode, short Shift);
        
        void KeyPress(ref short KeyAscii);
        
        void KeyDown(ref short KeyCode, short Shift);
        
        void DblClick();
        
        void Click();
    }
    
    // The enums' values are set by number on a form; nothing names a member of them.
    public enum enumArrowSize
    {
    }
    
    public enum enumBorder
    {
    }
    
    public enum enumCaseType
    {
    }
    
    public enum enumAlignment
    {
    }
    
    public enum enumDisplay
    {
    }
    
    public enum enumAuto
    {
    }
    
    public enum enumScrollStyle
    {
    }
}
