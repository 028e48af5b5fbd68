namespace Example
{
    using System;
    using System.Windows.Forms;
    using AxCTMEDITLib;
    using CTMEDITLib;
    
    
    /// <summary>
    /// Puts the masked edit to work the way a form would, with the stand-in control attached, and
    /// fills its drop-down list from the command line.
    /// </summary>
    internal static class Program
    {
        
        [STAThread]
        private static void Main(string[] args)
        {
            AxctMEdit edit = new AxctMEdit();
            try
            {
                edit.AddItem("early");
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                // The exception names the member and the kind of call in its ToString.
                Console.WriteLine("before the control exists: " + e.ToString());
            }

            _DctMEditEvents sink = OcxHost.Attach(edit);
            edit.EditMask = ">AAAA";
            edit.Text = "PEAR";
            foreach (string item in args)
            {
                Console.WriteLine("AddItem(\"" + item + "\") = " + edit.AddItem(item));
            }
            // ItemCount is one past the last index, so once RemoveItem(0) has shrunk the list,
            // RemoveItem(pastTheEnd) is out of range and prints False. With the arguments a b the
            // output is 0, 1, 2, True, False.
            short pastTheEnd = edit.ItemCount();
            Console.WriteLine("ItemCount() = " + pastTheEnd);
            Console.WriteLine("RemoveItem(0) = " + edit.RemoveItem(0));
            Console.WriteLine("RemoveItem(" + pastTheEnd + ") = " + edit.RemoveItem(pastTheEnd));

            edit.SetSel(1, 3, 0);
            Console.WriteLine("SelStart() = " + edit.SelStart() + ", SelEnd() = " + edit.SelEnd() + ", CaretPosition() = " + edit.CaretPosition());

            edit.Change += (sender, e) => Console.WriteLine("Change handled");
            edit.ClickSpin += (sender, e) => Console.WriteLine("ClickSpin handled, direction " + e.nDirection);
            edit.KeyPressEvent += (sender, e) =>
            {
                Console.WriteLine("KeyPress handled, key '" + (char)e.keyAscii + "'");
                // The multicaster copies keyAscii back into key after the handlers run, so 'q'
                // comes back as 'Q'.
                e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
            };
            sink.Change();
            sink.ClickSpin(-1);
            short key = (short)'q';
            sink.KeyPress(ref key);
            Console.WriteLine("key back at the control: '" + (char)key + "'");

            edit.ShowAboutBox();
            Console.WriteLine("calls the control saw: " + string.Join(", ", ((ctMEdit)(edit.GetOcx())).Calls));
        }
    }
}
