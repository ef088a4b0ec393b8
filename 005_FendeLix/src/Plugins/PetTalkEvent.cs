/*
 * Zone event for a pet's line of talk: a list of object id strings, the pet's object id, the text
 * and a talk type. There are no base fields. Write and read use the same fixed order: string list,
 * unsigned pet id, UTF text, then the signed talk type.
 */
using System;
using System.Collections.Generic;

using CommonLang;
using CommonLang.IO; 
using CommonLang.IO.Attribute;

using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;
using CommonAI.Zone.EventTrigger;

using FendeLix.Plugins.Units;

using GameServer.Common; 
namespace FendeLix.Plugins
{
    [MessageType(GameMsgTypes.ZALDARA_PET_TALK)]
	public class PetTalkEvent : ZoneEvent
	{
		public List<String> Objidlist;
		public uint PetObj;
		public string Content;
		public int TalkType;
        /// <summary>
        /// The parameterless constructor leaves every field at its default for ReadExternal to fill
        /// in.
        /// </summary>
        public PetTalkEvent(){}
        public PetTalkEvent(List<String> objidlist, uint _PetObj, string _content, int _talktype)
		{
			// The caller's list reference is stored as given, not copied.
			Objidlist = objidlist;
			PetObj = _PetObj;
			Content = _content;
			TalkType = _talktype;
		}
		
		public override void WriteExternal(IOutputStream output)
		{
			output.PutUTFList(this.Objidlist);
			output.PutU32( this.PetObj );
			output.PutUTF(this.Content);
			output.PutS32(TalkType);
			
			
			
		}

		public override void ReadExternal(IInputStream input)
		{
            this.Objidlist = input.GetUTFList();
			this.PetObj = input.GetU32();
			this.Content = input.GetUTF();
			this.TalkType = input.GetS32();
		}		
	}
}
