/*
 * Counts rings collected against a target equal to the loaded scene index, shown as
 * "collected/target". When a "Collider"-tagged object touches a ring, the ring adds to the count,
 * raises maxSpeed to 100 for 3 seconds, plays sounds, blanks its map marker and hides itself.
 * Update shows the level-complete dialog once the count reaches the target and
 * myPlayController.no_of_cars is at most zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class RingOnFireCount : MonoBehaviour
{
	private Text RingScore;
	private int RingLevelNo;
	public EngineScript myobject;
	public static int TotalRing;
	private GameObject nexticon;
	public AudioClip audclip;
	public AudioClip boastclip;
	public Sprite blankimage;
	public Animator anim;

    // Use this for initialization
    void Start()
    {
	
		RingScore=GameObject.Find("CANVAS/Image/CircleValue").GetComponent<Text>();
		
		nexticon = GameObject.Find ("levelCompleteDg");
		// TotalRing is static, so every ring shares one count, and each ring's Start resets it to
		// zero.
		TotalRing = 0;
		
		RingLevelNo = Application.loadedLevel;
		
		RingScore.text =   "0/"+RingLevelNo;   
	}
	
	void Update (){
		
		if(RingLevelNo == TotalRing 
		
		   && myPlayController.no_of_cars <=0){
			
			nexticon.SetActive(true);
		}
	}

	void OnTriggerEnter(Collider obj)
	{
		
		if(obj.gameObject.tag =="Collider" && gameObject.tag=="Ring"){
			
			TotalRing++;
			myobject.maxSpeed = 100;
			anim.SetBool("Boast",true);
			Invoke("BoastEnd",3.0f);
			AudioSource.PlayClipAtPoint(boastclip,obj.gameObject.transform.root.position);
			AudioSource.PlayClipAtPoint(audclip,gameObject.transform.position);
			RingScore.text = ""+TotalRing+"/"+RingLevelNo;
			gameObject.GetComponent<MapMarker>().MarkerImage.sprite = blankimage;
			gameObject.SetActive(false);
		}
	}
	
	public void BoastEnd(){
		myobject.maxSpeed = 50;
		anim.SetBool("Boast",false);
	}
}
