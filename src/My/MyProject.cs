/*
 * Supplies the My.Computer, My.Application, My.User, My.Forms and My.WebServices accessors, each
 * backed by an object created lazily once per thread. My.Forms hands out one default instance per
 * form type, recreating it if the previous one was disposed; this is how the dialogs reach Form1.
 * Reading a form property creates it on demand, and setting that property to null disposes it and
 * clears the slot, so the next read builds a fresh form. Because the providers are thread-static,
 * a form obtained on one thread is not the instance another thread sees.
 */
namespace ZalvoRio.My
{
    
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public MyComputer()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MyProject
    {
        /// <summary>
        /// Each provider keeps its value in a thread-static field, so each thread gets its own
        /// MyComputer, MyApplication, User, MyForms and MyWebServices.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                // Returns this thread's MyForms. All form default instances hang off it, so they
                // are per-thread as well.
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            /// <summary>
            /// Public slots holding the current default instances. Reading them directly bypasses
            /// creation and may yield null or a disposed form.
            /// </summary>
            public global::ZalvoRio.Dialog1 m_Dialog1;
            public global::ZalvoRio.Dialog2 m_Dialog2;
            public global::ZalvoRio.Dialog3 m_Dialog3;
            public global::ZalvoRio.Dialog4 m_Dialog4;
            public global::ZalvoRio.Form1 m_Form1;
            public global::ZalvoRio.Form2 m_Form2;

            /// <summary>
            /// Records which form types are being constructed on the current thread, so that a form
            /// whose constructor asks for its own default instance can be caught.
            /// </summary>
            [global::System.ThreadStaticAttribute()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            public global::ZalvoRio.Dialog1 Dialog1
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    // Replaces the slot with a new form when it is null or disposed; otherwise it
                    // returns the same instance. Two reads after a Close that disposed the form
                    // therefore give a second, new form.
                    m_Dialog1 = Create__Instance__(m_Dialog1);
                    return m_Dialog1;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    // Setting the same value is a no-op, setting any other form throws, and only
                    // null reaches disposal. Example: with m_Dialog1 already null, assigning null
                    // returns here, so the dispose call never sees a null slot.
                    if (value == m_Dialog1)
                        return;
                    if (value != null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Dialog1);
                }
            }

            public global::ZalvoRio.Dialog2 Dialog2
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    m_Dialog2 = Create__Instance__(m_Dialog2);
                    return m_Dialog2;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    if (value == m_Dialog2)
                        return;
                    if (value != null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Dialog2);
                }
            }

            public global::ZalvoRio.Dialog3 Dialog3
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    m_Dialog3 = Create__Instance__(m_Dialog3);
                    return m_Dialog3;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    if (value == m_Dialog3)
                        return;
                    if (value != null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Dialog3);
                }
            }

            public global::ZalvoRio.Dialog4 Dialog4
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    m_Dialog4 = Create__Instance__(m_Dialog4);
                    return m_Dialog4;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    if (value == m_Dialog4)
                        return;
                    if (value != null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Dialog4);
                }
            }

            public global::ZalvoRio.Form1 Form1
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    // Dialog1 reads this property on every Load, so a disposed main form would be
                    // silently recreated here rather than reported.
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    if (value == m_Form1)
                        return;
                    if (value != null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Form1);
                }
            }

            public global::ZalvoRio.Form2 Form2
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    m_Form2 = Create__Instance__(m_Form2);
                    return m_Form2;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set
                {
                    if (value == m_Form2)
                        return;
                    if (value != null)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Form2);
                }
            }

            /// <summary>
            /// Creates a form with its parameterless constructor only when the passed instance is
            /// null or disposed; a live instance is returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                if (Instance == null || Instance.IsDisposed)
                {
                    if (m_FormBeingCreated != null)
                    {
                        // A type already in the table means this thread is inside that type's
                        // constructor. Example: if the Form1 constructor read Forms.Form1, this
                        // throws instead of recursing without end.
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                    }
                    else
                    {
                        // The table is created lazily once per thread and then kept and reused.
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
                    // Registered before construction so any nested request for the same type hits
                    // the check above.
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        // Activator.CreateInstance wraps an exception thrown by the constructor in
                        // TargetInvocationException.
                        return global::System.Activator.CreateInstance<T>();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
                    {
                        // Unwraps the constructor's exception, keeps it as InnerException and puts
                        // its message into the new one, so the caller sees the real cause.
                        string message = global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                        throw new global::System.InvalidOperationException(message, ex.InnerException);
                    }
                    finally
                    {
                        // Runs on success and on failure, so a failed construction does not block
                        // later attempts for the same type.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                return Instance;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                // Reached only from a setter after value was found to be null and different from
                // the slot, so the instance here is never null.
                instance.Dispose();
                // Clears the caller's field through the ref, so the next property read creates a
                // new form.
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public MyForms()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                // Forwards to object equality. GetObjectValue boxes a copy if o is a value type
                // and returns reference types unchanged.
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                // Hides Object.GetType with a non-virtual method that always reports MyForms.
                return typeof(MyForms);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Holds no service properties in the shown code; it only keeps the same create and clear
        /// helpers that the Forms group uses.
        /// </summary>
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            internal new global::System.Type GetType()
            {
                return typeof(MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override string ToString()
            {
                return base.ToString();
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                // Creates on first use only; there is no disposed check, because T is not required
                // to be a form or disposable.
                if (instance == null)
                    return global::System.Activator.CreateInstance<T>();
                return instance;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Only drops the reference. Nothing is disposed, since T has no constraint that
                // would allow it.
                instance = default(T);
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }
        }

        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// Each closed generic type and each thread has its own copy of this field, and it
            /// starts as null or default on every thread.
            /// </summary>
            [global::System.ThreadStaticAttribute()]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    // Lazily creates the value on first read in each thread. No lock is needed
                    // because no other thread can see this thread's field. For a value-type T the
                    // null test is always false, so default(T) is returned.
                    if (m_ThreadStaticValue == null)
                        m_ThreadStaticValue = global::System.Activator.CreateInstance<T>();
                    return m_ThreadStaticValue;
                }
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}
