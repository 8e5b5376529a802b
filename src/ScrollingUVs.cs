using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ScrollingUVs : MonoBehaviour {

	public int materialIndex = 0;
	public Vector2 uvAnimationRate = new Vector2( 1.0f, 0.0f );
	
	public string[] scroll; //광고 글자 배열 선언
	public Text Show;       //광고 글자 표시 Text 선언
	Vector2 uvOffset = Vector2.zero;
	/// <summary>
	/// The first phrase change comes after about 5 s, and each change resets the timer to 10 s.
	/// </summary>
	float time = 5f;        //랜덤 호출 시간 설정
	
	void  LateUpdate ()
	{
		StartCoroutine(ScrollView());
	}

	IEnumerator ScrollView()
	{
		if (time >=0)
			time -= Time.deltaTime;

		else {
			time = 10f;
			// scroll must hold at least one entry. With an empty array Random.Range(0,0) returns 0
			// and indexing throws.
			Show.text = scroll[Random.Range(0,scroll.Length)]; //문구를 randm 한번만 실행해서
			yield return new WaitForSeconds(5f);                    //화면에 일정시간 5초간 보여준다.
		}
	}
	//각 이벤트마다 문구를 print 해준다.
	//또한 2차 fadeout 광고 문구도  print 해준다.
	IEnumerator ScrollView2()
	{
  		Show.text = scroll[Random.Range(0,scroll.Length)]; //문구를 randm 한번만 실행해서
		yield return new WaitForSeconds(3f);
	}
}
