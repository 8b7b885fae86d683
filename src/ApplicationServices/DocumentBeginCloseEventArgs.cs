using System;

namespace LanlaZa.ApplicationServices
{
    public class DocumentBeginCloseEventArgs : EventArgs
    {
        internal DocumentBeginCloseEventArgs(Document xDocument)
        {
            m_xDocument = xDocument;
        }
        /// <summary>
        /// Does nothing when no document was supplied. Otherwise it asks the document to cancel the
        /// close.
        /// </summary>
        public void Veto()
        {
            Document xDocument = m_xDocument;
            if (xDocument == null)
            {
                return;
            }
            xDocument.Veto();
        }
        private Document m_xDocument;
    }


}
