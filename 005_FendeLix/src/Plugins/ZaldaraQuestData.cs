/*
 * Pairs a quest id string with its state. It has a copying Clone and a readable label, and its
 * binary form is written as a UTF string followed by a one-byte state.
 */
using System;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonLang.Reflection;
using CommonAI.Zone.Attributes;
using System.Drawing.Design;
using CommonAI.Zone.Helper;
using FendeLix.Plugins;

namespace FendeLix.Plugins
{
    [MessageType(251658266)]
    public class ZaldaraQuestData :  ICloneable, ISerializable
    {
        public string TaskId = "";
        public QuestState TaskState = QuestState.QUEST_STATE_BLANK;

        public ZaldaraQuestData()
        {
        }

        public override string ToString()
        {
            // The label quotes the state's enum name, for example QUEST_STATE_BLANK appears inside
            // the quotes.
            return string.Format("任务({0})状态\"{1}\"", TaskId, TaskState);
        }

        public object Clone()
        {
            ZaldaraQuestData ret = new ZaldaraQuestData();
            ret.TaskId = TaskId;
            ret.TaskState = TaskState;
            return ret;
        }
        public void WriteExternal(IOutputStream output)
        {
            output.PutUTF(TaskId);
            output.PutEnum8<QuestState>(TaskState);
        }
        public void ReadExternal(IInputStream input)
        {
            // Reads the id before the state, the same order WriteExternal uses.
            TaskId = input.GetUTF();
            TaskState = input.GetEnum8<QuestState>();
        }
    }
}
