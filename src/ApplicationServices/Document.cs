using System;

using LanlaZa.EditorInput;

namespace LanlaZa.ApplicationServices
{
#pragma warning disable 1591
    /// <summary>
    /// A document of the host, with its own Editor. Closing it asks the BeginDocumentClose
    /// handlers first; any of them can veto that one close.
    /// </summary>
    public sealed class Document
    {
        private Editor m_editor;
        private bool m_vetoed;

        public Document()
        {
            m_editor = new Editor();
        }

        public Editor Editor
        {
            get
            {
                return m_editor;
            }
        }

        public event DocumentBeginCloseEventHandler BeginDocumentClose;

        internal void Veto()
        {
            m_vetoed = true;
        }

        /// <summary>
        /// Returns true when the document closed, false when a handler vetoed the close.
        /// </summary>
        public bool CloseAndDiscard()
        {
            m_vetoed = false;
            DocumentBeginCloseEventHandler handler = BeginDocumentClose;
            if (handler != null)
            {
                handler(this, new DocumentBeginCloseEventArgs(this));
            }
            if (m_vetoed)
            {
                return false;
            }
            m_editor.Close();
            return true;
        }
    }
#pragma warning restore 1591
}
