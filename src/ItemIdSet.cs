/*
 * Edits the product list in a grid bound to the table from ItemIds.Read. OK commits pending edits,
 * drops rows with no id and saves through ItemIds.Save, which also resets ItemIds.DicItemId.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pay.UI.Common;

namespace Pay.UI
{
    /// <summary>
    /// 【设置】->【设置产品信息】：本次要处理的产品(淘宝item_id)
    /// </summary>
    public partial class ItemIdSet : Form
    {
        private DataTable _itemIds;

        /// <summary>
        /// 构造类新实例
        /// </summary>
        public ItemIdSet()
        {
            InitializeComponent();
            this._itemIds = ItemIds.Read();
            this.dgvItemId.AutoGenerateColumns = false;
            this.dgvItemId.DataSource = this._itemIds;
        }

        /// <summary>
        /// 【确定】按钮单击事件处理函数
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Both commits are needed so a cell still being typed reaches its DataRow before
                // the filter and the save.
                this.dgvItemId.EndEdit();
                this.BindingContext[this._itemIds].EndCurrentEdit();
                //去掉没有输入宝贝ID的空行
                foreach (DataRow row in this._itemIds.Select("ItemId IS NULL OR ItemId = ''"))
                {
                    // Select returns an array, so deleting rows inside this loop does not disturb
                    // the iteration.
                    row.Delete();
                }
                ItemIds.Save(this._itemIds);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, GetType());
            }
        }
    }
}
