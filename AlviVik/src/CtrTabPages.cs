/*
 * Defines the tab pages built on CtrParaPage. Each page either passes module addresses to the base
 * constructor, or overrides GetRows to list alarm words, programs or user-chosen parameters. The
 * base timer calls GetRows every second. CtrDataAnalysis also writes to
 * clsMainControl.DataAnalysisList and raises bUpdateReadStateList, so the next reads include the
 * parameters it adds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlviVik
{
    //XP1状态：主控（0x3E）的参数
    public class CtrXP1Status : CtrParaPage
    {
        public CtrXP1Status() : base((int)MODULE_ID.MasterControl) { }
    }

    //报警：主控的状态与报警字（类型 07）
    public class CtrAlarm : CtrParaPage
    {
        public CtrAlarm() : base((int)MODULE_ID.MasterControl) { }

        /// <summary>
        /// Only master-control entries whose code has a high part equal to 7 pass the filter. For
        /// example, 0x70003 &gt;&gt; 16 is 7 and is kept, while 0x60003 &gt;&gt; 16 is 6 and is
        /// dropped.
        /// </summary>
        protected override IEnumerable<string[]> GetRows()
        {
            lock (clsMainControl.DataBuffer)    //接收线程写入时加同一把锁
                return clsMainControl.DataBuffer.Values.Where(p => p.iAddress == (int)MODULE_ID.MasterControl && (p.iParaCode >> 16) == 7).ToList().Select(Row);
        }
    }

    //光开关模块（MODULE_ID.BeamSwitchControl = 59）
    public class CtrBeamSwitchControl : CtrParaPage
    {
        public CtrBeamSwitchControl() : base((int)MODULE_ID.BeamSwitchControl) { }
    }

    //环光斑形状控制模块（MODULE_ID.RingSpotControl = 55）
    public class CtrRingSpot : CtrParaPage
    {
        public CtrRingSpot() : base((int)MODULE_ID.RingSpotControl) { }
    }

    //总线模块1..4（MODULE_ID.FieldBus1..4 = 50..53）
    public class CtrFieldBus : CtrParaPage
    {
        /// <summary>
        /// All four addresses go into one params array, so a single list mixes the entries of the
        /// four modules.
        /// </summary>
        public CtrFieldBus() : base((int)MODULE_ID.FieldBus1, (int)MODULE_ID.FieldBus2, (int)MODULE_ID.FieldBus3, (int)MODULE_ID.FieldBus4) { }
    }

    //程序管理：读到的程序列表
    public class CtrProgram : CtrParaPage
    {
        /// <summary>
        /// No addresses are passed; every row comes from programList, with the program ID and order
        /// count filling the two columns.
        /// </summary>
        public CtrProgram() : base() { }

        protected override IEnumerable<string[]> GetRows()
        {
            return clsMainControl.programList.ToList().Select(p => new string[] { p.iProgramID.ToString(), p.iOrderCount.ToString() });
        }
    }

    //诊断与分析：分析列表中的参数（从参数字典中选择加入，查询线程随后读取）
    public class CtrDataAnalysis : CtrParaPage
    {
        private ComboBox cbxPara = new ComboBox();

        public CtrDataAnalysis() : base()
        {
            Panel pTop = new Panel();
            pTop.Dock = DockStyle.Top;
            pTop.Height = 34;
            cbxPara.SetBounds(4, 5, 360, 24);
            cbxPara.DropDownStyle = ComboBoxStyle.DropDownList;
            // Only entries with a Chinese name are offered. The label text is built once here, so
            // a later language change does not update it. The format X8 pads the key to eight hex
            // digits, e.g. 0x0000ABCD.
            lock (clsMainControl.DataBuffer)
                cbxPara.Items.AddRange(clsMainControl.DataBuffer.Where(p => p.Value.sNameCH != null).Select(p => new KeyValuePair<int, string>(p.Key, "0x" + p.Key.ToString("X8") + " " + (clsMainControl.language == LANGUAGE.EN ? p.Value.sNameEN : p.Value.sNameCH))).Cast<object>().ToArray());
            cbxPara.DisplayMember = "Value";
            Button btnAdd = new Button();
            btnAdd.SetBounds(370, 4, 80, 26);
            btnAdd.Text = clsMainControl.language == LANGUAGE.EN ? "Add" : "添加";
            btnAdd.Click += (s, e) => AddPara();
            pTop.Controls.Add(cbxPara);
            pTop.Controls.Add(btnAdd);
            Controls.Add(pTop);
        }

        private void AddPara()
        {
            if (cbxPara.SelectedItem == null)
                return;
            DATA_ANALYSIS_INFO item = new DATA_ANALYSIS_INFO();
            item.iParaID = ((KeyValuePair<int, string>)cbxPara.SelectedItem).Key;
            // The new item must already be in the list before InitReadAnalysisStateList runs.
            // Adding the same parameter twice creates a second entry, and GetRows then shows it
            // twice.
            clsMainControl.DataAnalysisList.Add(item);
            clsMainControl.InitReadAnalysisStateList();
            clsMainControl.bUpdateReadStateList = true;
        }

        protected override IEnumerable<string[]> GetRows()
        {
            // The loop walks a copy of the list, and entries whose ID is not in DataBuffer are
            // skipped.
            foreach (DATA_ANALYSIS_INFO item in clsMainControl.DataAnalysisList.ToList())
            {
                PARA_INFO info;
                if (clsMainControl.DataBuffer.TryGetValue(item.iParaID, out info))
                    yield return Row(info);
            }
        }
    }
}
