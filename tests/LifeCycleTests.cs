/*
 * Exercises the wrapper's non-public life-cycle steps through FormHost. FormHost sets AxHost's
 * private instance field by reflection and then calls AttachInterfaces, as activation would. One
 * test attaches an object that is not the control and expects members to keep throwing; the other
 * calls DetachSink on a wrapper that never connected a sink and expects no exception.
 */
namespace AxCTMEDITLib.Tests
{
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class LifeCycleTests
    {
        /// <summary>
        /// Hands the wrapper's life-cycle steps whatever object AxHost would have created.
        /// </summary>
        private class FormHost : AxctMEdit
        {
            public void AttachControl(object control)
            {
                typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, control);
                this.AttachInterfaces();
            }

            public void Detach()
            {
                this.DetachSink();
            }
        }

        [Fact]
        public void ControlThatIsNotAnEditLeavesMembersThrowing()
        {
            FormHost edit = new FormHost();
            // A plain object does not implement _DctMEdit, so the wrapper still holds no control
            // and ItemCount throws as it does before attachment.
            edit.AttachControl(new object());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => edit.ItemCount());
        }

        [Fact]
        public void DetachSinkWithoutConnectionRaisesNothing()
        {
            FormHost edit = new FormHost();
            Assert.Null(Record.Exception(() => edit.Detach()));
        }
    }
}
