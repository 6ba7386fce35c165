/*
 * Keeps the list of products to process in an XML file and exposes it as a lazily built
 * dictionary. Read loads the file into a table with ItemId and Remark columns. DicItemId builds
 * its cache from Read on first access, and Save writes the table back and clears the cache so the
 * next access rebuilds it from the saved file.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Pay.UI.Common
{
    /// <summary>
    /// 本次要处理的产品(淘宝宝贝的item_id)，保存在本地文件 Consts.FILE_ItemId 中
    /// </summary>
    public static class ItemIds
    {
        private static Dictionary<string, string> _dicItemId;

        /// <summary>
        /// 要处理的产品：key为32位item_id，value为备注
        /// </summary>
        public static Dictionary<string, string> DicItemId
        {
            get
            {
                if (_dicItemId == null)
                {
                    _dicItemId = new Dictionary<string, string>();
                    foreach (DataRow row in Read().Rows)
                    {
                        // Ids are trimmed and blank ones skipped, and a repeated id keeps the
                        // remark of its last row: rows ("a","x") and (" a ","y") give one entry,
                        // a→y.
                        string itemId = row["ItemId"].ToString().Trim();
                        if (itemId.Length > 0)
                        {
                            _dicItemId[itemId] = row["Remark"].ToString();
                        }
                    }
                }
                return _dicItemId;
            }
        }

        /// <summary>
        /// 从文件读取产品列表(列:ItemId,Remark)
        /// </summary>
        public static DataTable Read()
        {
            DataTable table = new DataTable("ItemId");
            table.Columns.Add("ItemId", typeof(string));
            table.Columns.Add("Remark", typeof(string));
            if (File.Exists(Consts.FILE_ItemId))
            {
                table.ReadXml(Consts.FILE_ItemId);
            }
            return table;
        }

        /// <summary>
        /// 保存产品列表到文件，DicItemId随之更新
        /// </summary>
        public static void Save(DataTable table)
        {
            table.WriteXml(Consts.FILE_ItemId, XmlWriteMode.WriteSchema);
            _dicItemId = null;
        }
    }
}
