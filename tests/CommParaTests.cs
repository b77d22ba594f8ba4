using Xunit;

namespace BD45_CONF.Tests
{
    public class CommParaTests
    {
        [Fact]
        public void TaskQueue_QueuesOldestFirst_FinishesHead_DropsWhenFull()
        {
            // An empty queue reports "None" as running, so this assumes no earlier test left tasks
            // queued.
            Assert.True(CommPara.TaskListRunCheck("None"));

            CommPara.TaskListUpdate("ReadPara");
            CommPara.TaskListUpdate("WritePara");
            Assert.True(CommPara.TaskListRunCheck("ReadPara"));
            Assert.True(CommPara.TaskListRunCheck("WritePara"));
            Assert.Equal("ReadPara", CommPara.TaskList[0]);
            Assert.Equal("WritePara", CommPara.TaskList[1]);

            // "None" removes only the head task and shifts the rest up one slot.
            CommPara.TaskListUpdate("None");
            Assert.Equal("WritePara", CommPara.TaskList[0]);
            Assert.False(CommPara.TaskListRunCheck("ReadPara"));

            CommPara.TaskListUpdate("None");
            Assert.True(CommPara.TaskListRunCheck("None"));

            for (int i = 0; i < CommPara.TaskNumber; i++)
                CommPara.TaskListUpdate("Task" + i);
            // Once all TaskNumber slots are filled, a new task is dropped and does not overwrite
            // the last slot.
            CommPara.TaskListUpdate("Extra");
            Assert.False(CommPara.TaskListRunCheck("Extra"));
            Assert.Equal("Task" + (CommPara.TaskNumber - 1), CommPara.TaskList[CommPara.TaskNumber - 1]);
        }
    }
}
