/*
 * Plain row classes for monster records and monster AI settings. XLSLoader stores both in tables
 * and looks them up by string keys that combine ids and levels.
 */
using System;

namespace FendeLix.XLS.Data
{
    /// <summary>
    /// XLSLoader joins Type and Prefer with a unit level to form the key for a MonsterAbility.
    /// </summary>
    public class Monster
    {
        public int id;
        public string name;
        public int scene;
        public int Prefer;
        public int Type;
        public int appear;
        public int exp;
        public int god;
        public string item;
        public string note;
    }

    /// <summary>
    /// XLSLoader finds these by a template id and level joined as "id_level".
    /// </summary>
    public class MonsterAIInfo
    {
        public int TemplateId;
        public int AIType;
        public int Level;
        public int Parameter1;
        public int Parameter2;
        public int Parameter3;
        public int Parameter4;
        public int Parameter5;
        public int Parameter6;
        public int Parameter7;
        public int Parameter8;
    }
}
