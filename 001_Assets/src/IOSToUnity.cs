/*
 * A Unity component that receives string callbacks from native iOS code and passes them on. A
 * sharing result goes to a Lua function, and device info is parsed into the shared DeviceData
 * dictionary.
 */
using UnityEngine;
using device.data;

public class IOSToUnity : MonoBehaviour
{
    public IOSToUnity()
    {
        _pInstance = this;
    }

    private static IOSToUnity _pInstance = null;

	void Start () 
    {
    }
	
	void Update () 
    {
	}

    public static IOSToUnity Instance
    {
        get 
        {
            return _pInstance;
        }
    }

    public void Init()
    {

    }

    public void ShaingResult(string result)
    {
        // int.Parse throws on non-numeric text, so the Lua call below only runs for an integer
        // result.
        int tag = int.Parse(result);

        Debugger.Log("sharing result ok "+tag);
        luaFunction.Instance.doLuaFunction("iosToUnity", result, result);//不为空，通知Lua做处理
    }

    public void DeviceInfo(string info)
    {
        DeviceData.Instance.Parsing(info);
        Debugger.Log("------------------------" + info);
    }
   
}
