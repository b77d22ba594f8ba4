using System;

namespace BD45_CONF.Example
{
    class Program
    {
        static void Main()
        {
            CommPara.TaskListUpdate("ReadPara");
            CommPara.TaskListUpdate("WritePara");
            // "None" finishes the head task, so ReadPara leaves the queue and WritePara becomes
            // the head.
            CommPara.TaskListUpdate("None");
            Console.WriteLine("ReadPara queued: " + CommPara.TaskListRunCheck("ReadPara"));
            Console.WriteLine("WritePara queued: " + CommPara.TaskListRunCheck("WritePara"));
            Console.WriteLine("Head task: " + CommPara.TaskList[0]);

            ModulePara.InputType = 0;
            // With InputType 0, row 11 accepts 2 and 10 but rejects 8, so this is not a plain
            // min/max range.
            foreach (float v in new float[] { 2, 8, 10 })
                Console.WriteLine("Row 11, value " + v + ": " + (ModulePara.Para_Check(11, 0, v) == 0 ? "accepted" : "rejected"));
            foreach (float v in new float[] { 100, 10000 })
                Console.WriteLine("Row 0, value " + v + ": " + (ModulePara.Para_Check(0, 0, v) == 0 ? "accepted" : "rejected"));

            // DataCheck returns true for bad text, including values out of range for the named
            // type.
            foreach (string[] input in new[] { new[] { "1.5", "Single" }, new[] { "70000", "UInt16" }, new[] { "300", "Byte" } })
                Console.WriteLine(input[1] + " \"" + input[0] + "\": " + (ModulePara.DataCheck(input[0], input[1], 0) ? "bad format" : "ok"));
        }
    }
}
