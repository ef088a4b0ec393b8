/*
 * Keeps device properties as a string dictionary, reached through a lazily created singleton.
 * Parsing reads a JSON object and, like SetInfo, adds only keys that are not yet present. The
 * first value stored for a key is therefore kept, and later ones are ignored. Values are stored as
 * their ToString text.
 */
using UnityEngine;
using System.Collections.Generic;
using SDKMiniJSON;

namespace device.data
{
    public class DeviceData
    {

        public Dictionary<string, string> device = new Dictionary<string, string>();

        public DeviceData()
        {

        }

        private static DeviceData _pInstance =  null;
        public static DeviceData Instance
        {
            get
            {
                if (_pInstance == null)
                {
                    _pInstance = new DeviceData();
                }

                return _pInstance;
            }
        }

        /// <summary>
        /// 往设备信息字典里添加数据
        /// a.如果字典里已经包含了指定的key，则不做任何操作
        /// b.如果是一个空字典，则添加数据
        /// </summary>
        public void SetInfo(string key, string v)
        {
            if (!this.device.ContainsKey(key))
            {
                this.device.Add(key, v);
            }
        }

        /// <summary>
        /// 通过key返回value值
        /// </summary>
        public string GetInfo(string key)
        {
            // The dictionary indexer throws KeyNotFoundException for a key that was never added.
            string info = this.device[key];
            return info;
        }

        public void Parsing(string info)
        {
            var dic = Json.Deserialize(info);

            if (dic != null)
            {
                Dictionary<string, object> maps = dic as Dictionary<string, object>;

                foreach (var kv in maps)
                {
                    if (!this.device.ContainsKey(kv.Key))
                    {
                        // A nested object or array is stored as its .NET type name from ToString,
                        // not as JSON text.
                        this.device.Add(kv.Key, kv.Value == null ? null : kv.Value.ToString());
                    }
                }

            }
        }

    }
}
