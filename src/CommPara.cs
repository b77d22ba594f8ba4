/*
 * Holds shared static serial-port settings, polling timing values and a fixed-size queue of
 * pending task names, where "None" marks an empty slot. TaskListUpdate removes the head task when
 * given "None" and otherwise appends to the first free slot, then compacts the queue.
 * TaskListRunCheck reports whether the queue is empty or a named task is still queued.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;//要添加对用户界面相关的动态链接库的链接

namespace BD45_CONF
{
    public class CommPara
    {
        public static byte BusID = 0x01;//设置默认值0x01
        public static string PortName = "COM1";
        public static int BaudRate = 19200;
        public static ushort DataBits = 8;
        public static string Parity = "None";
        public static string StopBits = "One";
        public static ushort ScaneCyc = 50;
        public static bool RX_F = false;
        public static bool MoniRun_F = false;
        public static ushort Time = 0;
        public static ushort TimeInterval = 50;
        public static ushort overtime = 2000;//通讯报文的超时时间
        /// <summary>
        /// Computed once at type initialization: 2000 / 50 = 40 ticks; changing overtime or
        /// TimeInterval later does not update it.
        /// </summary>
        public static ushort OverTime = (ushort)(overtime / TimeInterval);
        public static ushort TaskNumber = 40;//需要完成的任务个数
        /// <summary>
        /// All 40 slots start as "None", so the queue starts empty.
        /// </summary>
        public static string[] TaskList = Enumerable.Repeat("None", TaskNumber).ToArray();//存放需要完成的任务

        //任务列表维护函数，把完成的任务删除
        public static void TaskListUpdate(string task)
        {
            int i;
            // Passing "None" pops the head by shifting every slot left one place and clearing the
            // last slot.
            if (task == "None")
            {
                for (i = 0; i < TaskList.Length - 1; i++)
                {
                    TaskList[i] = TaskList[i + 1];
                }
                TaskList[TaskList.Length - 1] = "None";
            }
            else
            {
                // When no slot is "None", the loop ends without a write and the task is not
                // queued.
                for (i = 0; i < TaskList.Length; i++)
                {
                    if (TaskList[i] == "None")
                    {
                        TaskList[i] = task;
                        break;
                    }
                }
            }
            // Compaction copies real tasks forward in order, e.g. [A, None, B] becomes [A, B,
            // None].
            string[] tasklist=new string[TaskNumber];
            for (i = 0; i < tasklist.Length; i++)
            {
                tasklist[i] = "None";
            }
            i=0;
            int j=0;
            for (; i< TaskList.Length;i++)
            {
                if (TaskList[i]!= "None")
                {
                    tasklist[j]= TaskList[i];
                    j++;
                }
            }
            for (i = 0; i < TaskList.Length; i++)
            {
                TaskList[i] = tasklist[i];
            }
        }

        //检测通信任务是否完成
        public static bool TaskListRunCheck(string task)
        {
            int i;
            // "None" asks whether the whole queue is empty; any other name asks whether that task
            // is still queued.
            if (task == "None")
            {
                for (i = 0; i < TaskList.Length; i++)
                {
                    if (TaskList[i] != "None")
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                for (i = 0; i < TaskList.Length; i++)
                {
                    if (TaskList[i] == task)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
