// Stand-in for the ActiveX masked-edit control itself, which comes from another vendor and cannot
// be had here. It has no window: it only keeps what is set on it, and records the calls that
// would show something.

namespace CTMEDITLib
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// tlbimp would give this coclass as an interface with a CoClass attribute plus a ComImport
    /// class. Here it is an ordinary managed class, and this Guid is the CLSID that OcxHost matches
    /// against type.GUID.
    /// </summary>
    [Guid("1e6d0a26-c513-11d4-a85d-0080c8dfc881")]
    public class ctMEdit : _DctMEdit
    {
        
        private List<string> items = new List<string>();
        
        private short selStart;
        
        private short selEnd;
        
        /// <summary>
        /// Names of the calls that would show or stop something on the real control, in order.
        /// </summary>
        public List<string> Calls = new List<string>();
        
        public uint ForeColor { get; set; }
        
        public int hWnd { get; set; }
        
        public string Text { get; set; }
        
        public string _Text { get; set; }
        
        public enumArrowSize ArrowSize { get; set; }
        
        public uint BorderColor { get; set; }
        
        public enumBorder BorderType { get; set; }
        
        public short ButtonBevel { get; set; }
        
        public bool DropButton { get; set; }
        
        public uint DropBackColor { get; set; }
        
        public uint DropForeColor { get; set; }
        
        public stdole.StdPicture DropPicture { get; set; }
        
        public short DropWidth { get; set; }
        
        public short PicXOffset { get; set; }
        
        public short PicYOffset { get; set; }
        
        public short RepeatRate { get; set; }
        
        public bool SpinButton { get; set; }
        
        public uint SpinForeColor { get; set; }
        
        public short SpinWidth { get; set; }
        
        public short InitialDelay { get; set; }
        
        public uint SpinBackColor { get; set; }
        
        public uint DisabledColor { get; set; }
        
        public string EditMask { get; set; }
        
        public enumCaseType CaseType { get; set; }
        
        public enumAlignment Alignment { get; set; }
        
        public bool UseMaskChars { get; set; }
        
        public bool SelectOnFocus { get; set; }
        
        public enumDisplay DisplayStyle { get; set; }
        
        public bool MaskBitmap { get; set; }
        
        public uint MaskColor { get; set; }
        
        public bool EmbossBitmap { get; set; }
        
        public enumAuto AutoComplete { get; set; }
        
        public enumScrollStyle ScrollStyle { get; set; }
        
        public short ListOffset { get; set; }
        
        public short AutoFindSize { get; set; }
        
        public bool MatchCase { get; set; }
        
        public bool Sorted { get; set; }
        
        public uint BackColor { get; set; }
        
        public bool Enabled { get; set; }
        
        public stdole.StdFont Font { get; set; }
        
        public void AboutBox()
        {
            this.Calls.Add("AboutBox");
        }
        
        public int EditHwnd()
        {
            return this.hWnd;
        }
        
        public void HideList()
        {
            this.Calls.Add("HideList");
        }
        
        public short AddItem(string strText)
        {
            this.items.Add(strText);
            return ((short)(this.items.Count - 1));
        }
        
        public short ItemCount()
        {
            return ((short)(this.items.Count));
        }
        
        public void ClearItems()
        {
            this.items.Clear();
        }
        
        public bool RemoveItem(short nIndex)
        {
            if (((nIndex < 0) 
                        || (nIndex >= this.items.Count)))
            {
                return false;
            }
            this.items.RemoveAt(nIndex);
            return true;
        }
        
        public void SetSel(short nStartChar, short nEndChar, int bNoScroll)
        {
            this.selStart = nStartChar;
            this.selEnd = nEndChar;
        }
        
        public short SelStart()
        {
            return this.selStart;
        }
        
        public short SelEnd()
        {
            return this.selEnd;
        }
        
        public void StopTimer()
        {
            this.Calls.Add("StopTimer");
        }
        
        /// <summary>
        /// The caret stands at the end of the selection.
        /// </summary>
        public short CaretPosition()
        {
            return this.selEnd;
        }
    }
}
