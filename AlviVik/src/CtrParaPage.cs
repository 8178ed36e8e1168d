/*
 * Shows a two-column list of parameter names and values and refreshes it once a second. The
 * WinForms timer ticks on the UI thread, so every refresh touches lvPara from that thread.
 * RefreshList asks GetRows for the rows, and Row turns one PARA_INFO into a name/value pair.
 * Subclasses change only which rows GetRows yields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlviVik
{
    /// <summary>
    /// 参数页：列出给定模块地址在参数字典中的参数及其当前值（查询线程读到的值），每秒刷新
    /// </summary>
    public class CtrParaPage : UserControl
    {
        protected ListView lvPara = new ListView();
        private Timer tmrRefresh = new Timer();
        /// <summary>
        /// These are the module addresses that GetRows keeps. A call with no arguments gives an
        /// empty array, which matches nothing, so any page built that way must override GetRows.
        /// </summary>
        private int[] addressList;

        public CtrParaPage(params int[] addresses)
        {
            addressList = addresses;
            lvPara.Dock = DockStyle.Fill;
            lvPara.View = View.Details;
            lvPara.FullRowSelect = true;
            lvPara.GridLines = true;
            lvPara.Columns.Add("", 300);
            lvPara.Columns.Add("", 160);
            Controls.Add(lvPara);
            tmrRefresh.Interval = 1000;
            tmrRefresh.Tick += (s, e) => RefreshList();
            tmrRefresh.Enabled = true;
            // The list is filled once right away, so it is not blank during the second before the
            // first tick.
            RefreshList();
        }

        protected virtual IEnumerable<string[]> GetRows()
        {
            lock (clsMainControl.DataBuffer)    //接收线程写入时加同一把锁
                return clsMainControl.DataBuffer.Values.Where(p => addressList.Contains(p.iAddress)).ToList().Select(Row);
        }

        protected static string[] Row(PARA_INFO info)
        {
            // The name column follows the current language on every refresh, so switching language
            // takes effect within a second.
            string name = clsMainControl.language == LANGUAGE.EN ? info.sNameEN : info.sNameCH;
            return new string[] { name, clsMainControl.GetParaValue(info.iAddress, info.iParaCode) };
        }

        private void RefreshList()
        {
            bool en = clsMainControl.language == LANGUAGE.EN;
            lvPara.Columns[0].Text = en ? "Parameter" : "参数";
            lvPara.Columns[1].Text = en ? "Value" : "值";
            List<string[]> rows = GetRows().ToList();
            lvPara.BeginUpdate();
            // The list is rebuilt only when the row count changes. Otherwise each item's text is
            // overwritten in place, so the existing items keep their selection and scroll
            // position. Rows are matched by position, so a new order with the same count is
            // updated in place.
            if (lvPara.Items.Count != rows.Count)
            {
                lvPara.Items.Clear();
                foreach (string[] row in rows)
                    lvPara.Items.Add(new ListViewItem(row));
            }
            else
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    lvPara.Items[i].SubItems[0].Text = rows[i][0];
                    lvPara.Items[i].SubItems[1].Text = rows[i][1];
                }
            }
            lvPara.EndUpdate();
        }

        /// <summary>
        /// The timer is disposed here, so ticks stop once the page is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tmrRefresh.Dispose();
            base.Dispose(disposing);
        }
    }
}
