// Stand-in for the maker's battle engine trigger editor (CommonAI.Zone.EventTrigger): actions, triggers and values a scene's event scripts are built of.
using System;
using System.Collections.Generic;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone.Instance;

namespace CommonAI.Zone.EventTrigger
{
    /// <summary>The arguments one trigger firing hands to its actions.</summary>
    public class EventArguments
    {
        public InstanceUnit TriggingUnit;
        public EventArguments Clone() { return (EventArguments)MemberwiseClone(); }
    }

    public interface IEditorValueAdapter
    {
        InstanceZone ZoneAPI { get; }
    }

    /// <summary>Runs one event script in a zone: its triggers listen, its actions run.</summary>
    public class EventTriggerAdapter : IEditorValueAdapter
    {
        public delegate void OnDisposedHandler(EventTriggerAdapter adapter);
        public event OnDisposedHandler OnDisposed;
        public InstanceZone ZoneAPI { get; private set; }
        private readonly List<AbstractAction> actions = new List<AbstractAction>();
        public EventTriggerAdapter(InstanceZone zone, params AbstractAction[] actions)
        {
            ZoneAPI = zone;
            this.actions.AddRange(actions);
        }
        public void Listen(AbstractTrigger trigger, EventArguments args) { trigger.Listen(this, args); }
        public bool TestAndDoAction(EventArguments args)
        {
            foreach (AbstractAction a in actions) a.DoAction(this, args);
            return true;
        }
        public void Dispose() { OnDisposed?.Invoke(this); OnDisposed = null; }
    }

    public abstract class AbstractAction
    {
        public abstract void DoAction(EventTriggerAdapter api, EventArguments args);
    }

    /// <summary>An action that sends the client an event.</summary>
    public abstract class ClientAction : AbstractAction
    {
        public abstract ClientEvent AsEvent(EventTriggerAdapter api, EventArguments args);
        public override void DoAction(EventTriggerAdapter api, EventArguments args)
        {
            ClientEvent evt = AsEvent(api, args);
            if (evt != null) api.ZoneAPI.queueEvent(evt, null);
        }
    }

    public abstract class AbstractTrigger
    {
        public abstract void Listen(EventTriggerAdapter api, EventArguments args);
    }

    public abstract class AbstractValue<T>
    {
        public abstract T GetValue(IEditorValueAdapter api, EventArguments args);
    }

    public abstract class BooleanValue : AbstractValue<bool> { }

    public abstract class UnitValue : AbstractValue<InstanceUnit>
    {
        public class Trigging : UnitValue
        {
            public override InstanceUnit GetValue(IEditorValueAdapter api, EventArguments args) { return args.TriggingUnit; }
            public override string ToString() { return "触发单位"; }
        }
        public class NA : UnitValue
        {
            public override InstanceUnit GetValue(IEditorValueAdapter api, EventArguments args) { return null; }
            public override string ToString() { return "N/A"; }
        }
    }

    public abstract class StringValue : AbstractValue<string>
    {
        public class VALUE : StringValue
        {
            public string Value;
            public VALUE() { }
            public VALUE(string v) { Value = v; }
            public override string GetValue(IEditorValueAdapter api, EventArguments args) { return Value; }
            public override string ToString() { return Value; }
        }
    }

    public abstract class IntegerValue : AbstractValue<int>
    {
        public class VALUE : IntegerValue
        {
            public int Value;
            public VALUE() { }
            public VALUE(int v) { Value = v; }
            public override int GetValue(IEditorValueAdapter api, EventArguments args) { return Value; }
            public override string ToString() { return Value.ToString(); }
        }
    }

    public abstract class BuffTemplateValue : AbstractValue<BuffTemplate>
    {
        public class Template : BuffTemplateValue
        {
            public int BuffTemplateID;
            public override BuffTemplate GetValue(IEditorValueAdapter api, EventArguments args) { return api.ZoneAPI.Templates.getBuff(BuffTemplateID); }
            public override string ToString() { return BuffTemplateID.ToString(); }
        }
    }

    public abstract class FlagValue : AbstractValue<InstanceFlag>
    {
        public class EditorDecoration : FlagValue
        {
            public string Name;
            public override InstanceFlag GetValue(IEditorValueAdapter api, EventArguments args) { return api.ZoneAPI.getFlag(Name); }
            public override string ToString() { return Name; }
        }
    }

    [MessageType(0x1201)]
    public class SceneChatSystemEvent : ClientEvent
    {
        public string Message;
        public ChatMessageType To;
        public int index;
        public string ToPlayerUUID;
        public byte Force;
        public SceneChatSystemEvent() { }
        public SceneChatSystemEvent(ChatMessageType to) { To = to; }
        public override void WriteExternal(IOutputStream output)
        {
            output.PutUTF(Message); output.PutEnum8(To); output.PutS32(index); output.PutUTF(ToPlayerUUID); output.PutU8(Force);
        }
        public override void ReadExternal(IInputStream input)
        {
            Message = input.GetUTF(); To = input.GetEnum8<ChatMessageType>(); index = input.GetS32(); ToPlayerUUID = input.GetUTF(); Force = input.GetU8();
        }
    }

    [MessageType(0x1202)]
    public class LookAtEvent : ClientEvent
    {
        public string target;
        public float x, y;
        public LookAtEvent() { }
        public LookAtEvent(string target, float x, float y) { this.target = target; this.x = x; this.y = y; }
        public override void WriteExternal(IOutputStream output) { output.PutUTF(target); output.PutF32(x); output.PutF32(y); }
        public override void ReadExternal(IInputStream input) { target = input.GetUTF(); x = input.GetF32(); y = input.GetF32(); }
    }
}

namespace CommonAI.Zone.ZoneEditor.EventTrigger { internal class Placeholder { } }
namespace CommonAI.Zone.ZoneEditor.EventTrigger.ProcessedValue { internal class Placeholder { } }
