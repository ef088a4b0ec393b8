/*
 * An update notice panel with a scrolling text body and an OK button that hides it. The
 * constructor and Start record the component as the shared instance, and Instance otherwise finds
 * the UpdateNotice GameObject in the scene. Start hides the root and wires the button; setText
 * fills the body and sizes the scroll content to fit.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpdateNotice : MonoBehaviour {

	public GameObject mRoot;
	public Button mOkBtn;
	public Image mBG;
	public Text mContent;
	public ScrollRect mScroll;
	public static UpdateNotice mInstance = null;

	private string mYHTContent;

	public UpdateNotice()
	{
		mInstance = this;
	}

	public string YHTContent
	{
		get{ return this.mYHTContent;}
		set{this.mYHTContent = value;}
	}
	// Use this for initialization
	void Start () 
	{
        Visible(false);
        if(mInstance == null)
        {
            mInstance = this;
        }

        Init ();
	}

	void Update () {
	}

	public static UpdateNotice Instance
	{
		get
		{
			if(mInstance == null)
			{
				GameObject go = GameObject.Find ("UpdateNotice");
				mInstance = go.GetComponent<UpdateNotice>();
			}
			return mInstance;
		}
	}


    public bool is_show_Notice;
	void Awake()
	{

	}

	//初始化
	void Init()
	{
		//确定按钮
		this.mOkBtn.onClick.AddListener(delegate(){
           
			close();

            Debug.LogWarning("------");

        });
		
	}

	//设置文本内容
	public void setText(string str)
	{
		//验证
		if (str.Length > 0) {
			// Empty strings are ignored and the previous text stays.
			this.mContent.text = str;
			// preferredHeight is read after the text is set, so it measures the new string.
			float Heigth = this.mContent.preferredHeight;
			setScrollContentHeigth (Heigth);
		}

	}
	//关闭窗口
	public void close()
	{
		Visible (false);
	}

	//设置滚动内容的高度
	public void setScrollContentHeigth(float heigth)
	{
		// A width delta of 0 keeps the content as wide as its anchors; 50 units are added below
		// the text height.
		this.mScroll.content.sizeDelta = new Vector2 ( 0,heigth + 50 );
	}

	public void Visible( bool show )
	{
		// SetActive is called only when the state actually changes.
		if (this.mRoot.activeSelf != show) {
			this.mRoot.SetActive(show);
		}
	}

	public bool isNull()
	{
		bool result = false;
		// True when the body text is empty.
		if (this.mContent.text.Length == 0) {
			result = true;
		}
		return result;
	}
}
