/*
 * Checks the wrapper while no control exists. Members that only the control holds throw
 * InvalidActiveXStateException naming the member, while Text, ForeColor, BackColor and Enabled
 * keep their values on the inherited Control.
 */
namespace AxCTMEDITLib.Tests
{
    using System.Drawing;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The wrapper as a form holds it before the ActiveX control has been created.
    /// </summary>
    public class BeforeControlTests
    {
        [Fact]
        public void ControlMembersThrowNamingTheMember()
        {
            AxctMEdit edit = new AxctMEdit();
            // A property getter and a method are both checked, since the member name must appear
            // in ToString for either kind of call.
            var property = Assert.Throws<AxHost.InvalidActiveXStateException>(() => edit.EditMask);
            Assert.Contains("EditMask", property.ToString());
            var method = Assert.Throws<AxHost.InvalidActiveXStateException>(() => edit.AddItem("apple"));
            Assert.Contains("AddItem", method.ToString());
        }

        [Fact]
        public void AmbientPropertiesKeepTheirValueOnTheBase()
        {
            AxctMEdit edit = new AxctMEdit();
            edit.Text = "12-34";
            edit.ForeColor = Color.Navy;
            edit.BackColor = Color.Ivory;
            edit.Enabled = false;
            Assert.Equal("12-34", edit.Text);
            Assert.Equal(Color.Navy, edit.ForeColor);
            Assert.Equal(Color.Ivory, edit.BackColor);
            Assert.False(edit.Enabled);
        }
    }
}
