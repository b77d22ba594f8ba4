using System;
using Xunit;

namespace BD45_CONF.Tests
{
    public class ModuleParaTests
    {
        [Fact]
        public void Tables_AreSizedByLoopsAndRows()
        {
            Assert.Equal(ConstClass.LOOP_NUM, ModulePara.Para.GetLength(0));
            Assert.Equal(ConstClass.PAR_ROWS, ModulePara.Para.GetLength(1));
            Assert.Equal(ConstClass.LOOP_NUM, ModulePara.ControlType.Length);
            Assert.Equal(ConstClass.PAR_ROWS, ConstClass.ParMin.Length);
            Assert.Equal(ConstClass.PAR_ROWS, ConstClass.ParMax.Length);
            Assert.Equal(40, CommPara.OverTime);
            Assert.Equal(CommPara.TaskNumber, CommPara.TaskList.Length);
        }

        [Fact]
        public void ParaCheck_Row11_DependsOnInputType()
        {
            // InputType is shared static state, so each block sets it before checking. Row 11
            // accepts 0, 2 and 10 under type 0, and 5 and 13 under type 1.
            ModulePara.InputType = 0;
            foreach (float v in new float[] { 0, 2, 10 })
                Assert.Equal(0, ModulePara.Para_Check(11, 0, v));
            foreach (float v in new float[] { 8, 12 })
                Assert.Equal(1, ModulePara.Para_Check(11, 0, v));

            ModulePara.InputType = 1;
            foreach (float v in new float[] { 5, 13 })
                Assert.Equal(0, ModulePara.Para_Check(11, 0, v));
            Assert.Equal(1, ModulePara.Para_Check(11, 0, 10));
        }

        [Fact]
        public void ParaCheck_OtherRows_InclusiveLimits()
        {
            // Both ParMin and ParMax are accepted, and anything half a unit outside is rejected.
            Assert.Equal(0, ModulePara.Para_Check(3, 0, ConstClass.ParMin[3]));
            Assert.Equal(0, ModulePara.Para_Check(3, 0, ConstClass.ParMax[3]));
            Assert.Equal(1, ModulePara.Para_Check(3, 0, ConstClass.ParMin[3] - 0.5f));
            Assert.Equal(1, ModulePara.Para_Check(3, 0, ConstClass.ParMax[3] + 0.5f));
            // A row equal to PAR_ROWS is past the table and throws instead of returning 1.
            Assert.Throws<IndexOutOfRangeException>(() => ModulePara.Para_Check(ConstClass.PAR_ROWS, 0, 1));
        }

        [Fact]
        public void DataCheck_TrueForBadText()
        {
            // True means the text does not parse as the named type. 70000 overflows UInt16 and 300
            // overflows Byte.
            Assert.False(ModulePara.DataCheck("1.5", "Single", 0));
            Assert.True(ModulePara.DataCheck("abc", "Single", 0));
            Assert.False(ModulePara.DataCheck("65535", "UInt16", 0));
            Assert.True(ModulePara.DataCheck("70000", "UInt16", 0));
            Assert.False(ModulePara.DataCheck("255", "Byte", 0));
            Assert.True(ModulePara.DataCheck("300", "Byte", 0));
            Assert.False(ModulePara.DataCheck("abc", "Int32", 0));
        }
    }
}
