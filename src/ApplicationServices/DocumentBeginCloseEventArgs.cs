/*
 * Event data that gives close handlers a way to veto the document being closed.
 */
using System;

namespace LanlaZa.ApplicationServices
{
    public class DocumentBeginCloseEventArgs : EventArgs
    {
        internal DocumentBeginCloseEventArgs(Document xDocument)
        {
            m_xDocument = xDocument;
        }
        public void Veto()
        {
            // Without an attached document, Veto quietly does nothing.
            if (m_xDocument == null)
            {
                return;
            }
            m_xDocument.Veto();
        }
        private Document m_xDocument;
    }


}
