/*
 * Keeps the configuration of the PLC being edited in public static fields, so every part of the
 * program reads and writes the same copy, and adds two input checks. Para_Check tests one
 * parameter value against the rules for its row and returns 0 when it is valid or 1 when it is
 * not. Row 11 follows InputType, so InputType must be set before that row is checked. DataCheck
 * tries to parse text as a named numeric type and returns true when parsing fails, and can show a
 * warning box.
 */
using System;
using System.Windows.Forms;

namespace BD45_CONF
{
    public class ModulePara
    {
        /// <summary>
        /// 当前文件名称包括扩展名
        /// </summary>
        public static string FileName = null;
        /// <summary>
        /// true,新文件,false，非新文件
        /// </summary>
        public static bool FileNewEN = false;
        /// <summary>
        /// PLC型号：BD3,ADU,BD4
        /// </summary>
        public static string Type;
        /// <summary>
        /// LED指示灯的个数
        /// </summary>
        public static UInt16 LED = 0;
        /// <summary>
        /// PLC回路数目
        /// </summary>
        public static UInt16 Channels = 0;
        /// <summary>
        /// 相应回路选择信号输入类型，通过设置开关 95#、96#,0:接点信号,1: 在0～5V 或 0～10V 信号，PLC的输入类型
        /// </summary>
        public static UInt16 InputType = 0;
        /// <summary>
        /// 相应回路电动机操作信号的输出类型，通过设置开关 11～ 18#、21～ 28#,0:输入继电器,1:继电器输出，2:电压output_SW;
        /// </summary>
        public static UInt16 OutputType = 0;
        /// <summary>
        /// 电动阀输出选择类型，通过设置开关 11～ 18#、21～28#，0:关闭输出（先反后正）,1:1PULSE+4Vdc(先反后正),2:1PULSE+4Vdc(先正后反)
        /// </summary>
        public static string[] MotorCloseType = new string[]
        {
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）",
            "电动阀控制关闭（反转OFF，正转OFF）"
        };
        /// <summary>
        /// 反馈校正继电器控制类型，通过设置拨码开关 31～48#，'0' :双设置值,'1' :三设置值,'2' :输出变化率,
        /// '3' :阀位累积(累积上升）,'4' :阀位累积(累积差),'5' :继电器脉冲输出,'6' :丝棒阀开度控制，'7' :比例增量控制
        /// </summary>
        public static string[] ControlType = new string[]
        {
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）",
            "模拟输出或时间比例控制（逆动作）"
        };
        /// <summary>
        /// 逆动作开关，true:正动作，false：逆动作 23#,4#,41#,42#
        /// </summary>
        public static bool[] ONOFF = new bool[] { true, true, true, true, true, true, true, true };
        /// <summary>
        /// 模拟输出/时间比例控制，23#,19#,21#,28#
        /// </summary>
        public static string[] AUTO = new string[] { "自动", "自动", "自动", "自动", "自动", "自动", "自动", "自动" };
        /// <summary>
        /// 通道加载处理数据
        /// </summary>
        public static float[,] Para = new float[ConstClass.LOOP_NUM, ConstClass.PAR_ROWS];
        /// <summary>
        /// 利用字节数组读到的回路数组
        /// </summary>
        public static float[] MinoPara1P = new float[232];
        /// <summary>
        /// The M, T and D arrays hold 232 values each, like MinoPara1P, so the same index can be
        /// used across all four.
        /// </summary>
        public static float[] MinoPara1M = new float[232];
        public static float[] MinoPara1T = new float[232];
        public static float[] MinoPara1D = new float[232];
        /// <summary>
        /// BD4回路数组
        /// </summary>
        public static float[] MinoPara2P = new float[67];
        /// <summary>
        /// The second set of four arrays holds 67 values each and is a separate set from the
        /// 232-value arrays above.
        /// </summary>
        public static float[] MinoPara2M = new float[67];
        public static float[] MinoPara2T = new float[67];
        public static float[] MinoPara2D = new float[67];
        
        /// <summary>
        /// 计算值处理
        /// </summary>
        public static UInt16 AtuAddr = 0;
        /// <summary>
        /// 计算值的显示
        /// </summary>
        public static Int16 AtuVal = 0;
        /// <summary>
        /// 通道控制状态监视
        /// </summary>
        public static UInt16 MoniParaCH = 0;
        /// <summary>
        /// 标记画面是否打开//画面打开后为1,机能页码用
        /// </summary>
        public static UInt16 svFormOpen = 0;
        /// <summary>
        /// 画面切换用参数
        /// </summary>
        public static UInt16 ShowCheck = 0;
        /// <summary>
        /// Returns 0 for a valid value and 1 for an invalid one, so callers test against nonzero
        /// and not as a bool.
        /// </summary>
        public static int Para_Check(int r, int c, float v)
        {
            if (r == 11)
            {
                // With contact-signal input (0), only the exact values 0 and 2, or values strictly
                // between 8 and 12, pass. For example, 10 returns 0 and 8 returns 1.
                if (InputType == 0)
                {
                    if (v == 0.0 || v == 2.0 || (v > 8.0 && v < 12.0))
                        return 0;
                }
                else if (0.0 < v && v < 9.0 || 11.0 < v && v < 15.0)
                    return 0;
                return 1;
            }
            else
            {
                // Every other row is bounded by its own ParMin and ParMax entries, and values
                // equal to either bound are accepted.
                if (v < ConstClass.ParMin[r] || v > ConstClass.ParMax[r])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The result is inverted: true means the text is invalid.
        /// </summary>
        public static bool DataCheck(string val, string type, short messageBox)
        {
            try
            {
                // A type name other than these three matches no branch, so nothing is parsed and
                // the method reports valid.
                if (type == "Single")
                    Convert.ToSingle(val);
                else if (type == "UInt16")
                    Convert.ToUInt16(val);
                else if (type == "Byte")
                    Convert.ToByte(val);
            }
            catch
            {
                // The warning box appears only when messageBox is 1. Any other value fails
                // silently.
                if (messageBox == 1)
                    MessageBox.Show("数据格式错误，请重新输入！", "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }
    }
}
