/*
 * Holds one document category row as mapped by ClM_DocumentCategory from sp_doc_CategoryList.
 */
using System;

namespace elmeTia.Document.Category.Entity
{
    public class ClE_DocCategory
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string SubName { get; set; }
        public int Type { get; set; }
    }
}
