/*
 * Relays the grid entry's notifications to .NET delegates. The source calls a method here, such as
 * KeyDown or txtValidate, and that method invokes the matching public delegate field only when the
 * field is non-null, so a notification with no handler does nothing. Parameters pass by ref, so a
 * handler can change a value and the caller sees the change once the method returns. The internal
 * constructor starts every delegate as null and the cookie as zero.
 */
namespace prjGridEntry
{
    /// <summary>
    /// With ClassInterfaceType.None, COM gets no generated class interface, so the only members it
    /// sees are the ones from the implemented __GridEntry type.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __GridEntry_SinkHelper : __GridEntry
    {
        /// <summary>
        /// Each delegate field is public, so code outside can assign or combine handlers; null
        /// means nobody listens. If several handlers are combined, each one runs in turn.
        /// </summary>
        public __GridEntry_SelChangeEventHandler m_SelChangeDelegate;

        public __GridEntry_ScrollEventHandler m_ScrollDelegate;

        public __GridEntry_RowColChangeEventHandler m_RowColChangeDelegate;

        public __GridEntry_LeaveCellEventHandler m_LeaveCellDelegate;

        public __GridEntry_EnterCellEventHandler m_EnterCellDelegate;

        public __GridEntry_MouseUpEventHandler m_MouseUpDelegate;

        public __GridEntry_MouseMoveEventHandler m_MouseMoveDelegate;

        public __GridEntry_MouseDownEventHandler m_MouseDownDelegate;

        public __GridEntry_KeyUpEventHandler m_KeyUpDelegate;

        public __GridEntry_KeyPressEventHandler m_KeyPressDelegate;

        public __GridEntry_KeyDownEventHandler m_KeyDownDelegate;

        public __GridEntry_DblClickEventHandler m_DblClickDelegate;

        public __GridEntry_ClickEventHandler m_ClickDelegate;

        public __GridEntry_DownClickEventHandler m_DownClickDelegate;

        public __GridEntry_UpClickEventHandler m_UpClickDelegate;

        public __GridEntry_CmdButtonClickEventHandler m_CmdButtonClickDelegate;

        public __GridEntry_txtChangeEventHandler m_txtChangeDelegate;

        public __GridEntry_txtValidateEventHandler m_txtValidateDelegate;

        public __GridEntry_txtKeyPressEventHandler m_txtKeyPressDelegate;

        public __GridEntry_txtKeyDownEventHandler m_txtKeyDownDelegate;

        /// <summary>
        /// An int that starts at zero; nothing in this class reads or changes it after
        /// construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Copies the delegate rule used by every method below: test the field for null, then call
        /// it. Without the test, a notification with no handler would throw a
        /// NullReferenceException.
        /// </summary>
        public void SelChange()
        {
            if (this.m_SelChangeDelegate != null)
            {
                this.m_SelChangeDelegate();
            }
        }

        public void Scroll()
        {
            if (this.m_ScrollDelegate != null)
            {
                this.m_ScrollDelegate();
            }
        }

        public void RowColChange()
        {
            if (this.m_RowColChangeDelegate != null)
            {
                this.m_RowColChangeDelegate();
            }
        }

        public void LeaveCell()
        {
            if (this.m_LeaveCellDelegate != null)
            {
                this.m_LeaveCellDelegate();
            }
        }

        public void EnterCell()
        {
            if (this.m_EnterCellDelegate != null)
            {
                this.m_EnterCellDelegate();
            }
        }

        /// <summary>
        /// The four ref arguments go straight to the handler. If a handler sets x to 5.0f, the
        /// caller reads 5.0f once this returns; with no handler, the values stay as they came.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii is passed by ref, so a handler can replace the key code the caller sees after
        /// this returns.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// DownClick and UpClick take no arguments, so the handler gets no data and can send none
        /// back.
        /// </summary>
        public void DownClick()
        {
            if (this.m_DownClickDelegate != null)
            {
                this.m_DownClickDelegate();
            }
        }

        public void UpClick()
        {
            if (this.m_UpClickDelegate != null)
            {
                this.m_UpClickDelegate();
            }
        }

        public void CmdButtonClick()
        {
            if (this.m_CmdButtonClickDelegate != null)
            {
                this.m_CmdButtonClickDelegate();
            }
        }

        public void txtChange()
        {
            if (this.m_txtChangeDelegate != null)
            {
                this.m_txtChangeDelegate();
            }
        }

        /// <summary>
        /// bValue is the only result this notification can return. With no handler it stays as
        /// passed in; a handler that sets it to false returns false to the caller. With combined
        /// handlers, the last one to write it decides.
        /// </summary>
        public void txtValidate(ref bool bValue)
        {
            if (this.m_txtValidateDelegate != null)
            {
                this.m_txtValidateDelegate(ref bValue);
            }
        }

        public void txtKeyPress(ref short KeyAscii)
        {
            if (this.m_txtKeyPressDelegate != null)
            {
                this.m_txtKeyPressDelegate(ref KeyAscii);
            }
        }

        /// <summary>
        /// Both KeyCode and Shift go by ref, the same way as in KeyDown.
        /// </summary>
        public void txtKeyDown(ref short KeyCode, ref short Shift)
        {
            if (this.m_txtKeyDownDelegate != null)
            {
                this.m_txtKeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        //
        // Summary:
        //     Initializes the object's callback pointers to null.
        internal __GridEntry_SinkHelper()
        {
            // C# fields already default to null and zero, so these assignments leave the state as
            // it would be anyway. They make the starting state explicit before any handler is
            // attached.
            this.m_dwCookie = 0;
            this.m_SelChangeDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_RowColChangeDelegate = null;
            this.m_LeaveCellDelegate = null;
            this.m_EnterCellDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DownClickDelegate = null;
            this.m_UpClickDelegate = null;
            this.m_CmdButtonClickDelegate = null;
            this.m_txtChangeDelegate = null;
            this.m_txtValidateDelegate = null;
            this.m_txtKeyPressDelegate = null;
            this.m_txtKeyDownDelegate = null;
        }
    }
}
