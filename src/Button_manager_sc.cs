/*
 * Fetches a JSON array of notices from noticeUrl and moves NoticeButtonPanel up or down, depending
 * on whether a notice has an "img" value. The panel is moved only while Btnshowtext is active. The
 * request runs inside the call itself, so GetNotice returns only after the server answers or
 * fails.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using UnityEngine.SceneManagement;

public class Button_manager_sc : MonoBehaviour {

    public Text txttitle;
    public Text txtdata1;
    public Text txtdata2;
    public Text txtcounter;
    public GameObject NoticeButtonPanel;

    public GameObject BtnCounterCount;
    public GameObject Btnshowtext;

    public Text txt1;
    public Text txt2;
    public Text txtsecond;

    public Transform Scorllview;
    public GameObject Content;
    public GameObject plusbtn;
    public GameObject minusbtn;
    public string noticeUrl = "http://files.example/unity/data/holjjack_kr.php";


    // Use this for initialization
    void Start () {


        GetNotice();
    }

    void OnEnable ()
    {
        // Unity calls OnEnable before Start, so the first activation fetches twice and each later
        // re-enable fetches again.
        GetNotice();


    }

    // Update is called once per frame
    void Update () {
	
	}

    public void GetNotice()
    {
        try
        {
            WWW url = new WWW(noticeUrl);
            // The loop spins until the download reports done, which holds the frame until the
            // response arrives.
            while (url.isDone == false)
            {
                //서버 데이터 불러오기
            }

            if (url.error != null)
            {
            }
            else if (url.isDone == true)
            {

                Debug.Log("작동!");

                byte[] jsonbyte = url.bytes;
                string txt = System.Text.Encoding.UTF8.GetString(jsonbyte);

                // The response must be a top-level array whose items each have string fields "id",
                // "name", "time", "content", "GetCount" and "img".
                JsonData REC = JsonMapper.ToObject<JsonData>(txt);
                Debug.Log(REC.Count);

                for (int i = 0; i < REC.Count; i++)
                {
                    string _id = (string)REC[i]["id"];
                    string _name;
                    string _time;
                    string _content;
                    int _GetCount;
                    string _img;

                    _name = (string)REC[i]["name"];
                    _time = (string)REC[i]["time"];
                    _content = (string)REC[i]["content"];
                    // GetCount arrives as a string, for example "3", and is parsed here. A
                    // non-numeric value throws, ends the loop in the empty catch and leaves the
                    // panel where earlier items put it.
                    _GetCount = int.Parse((string)REC[i]["GetCount"]);
                    _img = (string)REC[i]["img"];
                    

                    Debug.Log("title=" + _name + ", CONTENT=" + _content + ", Datamanage=" + _GetCount + "");

                    // Each item overwrites the panel position, so the last item decides it: an
                    // image puts the panel at y 140 and no image puts it at y 50.
                    if (Btnshowtext.activeSelf == true)
                    {
                        if (_img != null)
                        {
                            NoticeButtonPanel.transform.localPosition = new Vector3(0, 140, 0);
                        }
                        else
                        {
                            NoticeButtonPanel.transform.localPosition = new Vector3(0, 50, 0);
                        }
                    }
                }
            }
        }
        catch
        {
        }
    }
}
