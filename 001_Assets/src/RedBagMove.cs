/*
 * Moves the object along a randomized five-point falling path with a looping linear iTween move,
 * and offers getRandoms for sorted distinct random numbers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RedBagMove : MonoBehaviour {

	//消除重复随机数
	public int[] getRandoms (int sum,int max) {
		  // Draws sum distinct values from 1 to max - 1, since Next(max) yields 0 to max - 1 and 0
		  // is rejected; the loop ends only if sum is at most max - 1.
		  int[] arr= new int[sum];
		  int i=0;                                
		  Hashtable ht=new Hashtable();                           
		  System.Random r=new System.Random();                    
		  while(ht.Count<sum)
		    {
		     	int rand=r.Next(max);                   
		     	if(!ht.ContainsValue(rand)&&rand!=0){   
		      		ht.Add(rand,rand);                      
		      		arr[i]=rand;                            
		      		i++;
		    	}	                    
		  }
		
		// Bubble sort into ascending order.
		for(int j = 0; j < arr.Length - 1; j++)
		{
			for(int k = 0; k < arr.Length - j -1; k++)
			{
				if(arr[k] > arr[k + 1])
				{
					int test = arr[k];
					arr[k] = arr[k + 1];
					arr[k + 1] = test;
				}
			}
		}
				
		  return arr;                                             
		     	                                       
	}

	// Use this for initialization
	void Start () {
		int redHeight=200;
		//随机初始位置
 		int initX=Random.Range(-200, 200);
		// initX is an integer from -200 to 199, so the start x lies between -2 and 1.99 at height
		// 2.
		gameObject.transform.position=new Vector3(initX/100f,2,0);
		float xx=initX;
		// Builds five points from y 2 down to -2 in steps of 1. x is kept in hundredths between
		// points and shifted by -10 to 9 hundredths each step: for example, initX 50 gives 0.5,
		// then (50 + offset) / 100.
		for (int i=0; i<5; i++) {
			xx=xx/100;
			path.Add(new Vector3(xx,redHeight/100f,0));
			redHeight=redHeight-100;
			int w=Random.Range(-10, 10);
			xx=xx*100+w;
		}
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.linear);
		// Integer Random.Range excludes its maximum, so time is 3, 4 or 5 seconds and the delay is
		// 0.1 to 0.9 seconds.
		float time=Random.Range(3,6);
		args.Add("time",time);
		float delay=(Random.Range(1,10))/10.0f;
		args.Add("delay", delay);//延时执行
		args.Add("loopType", "loop");
		args.Add ("onstart", "AnimationStart");
		args.Add ("onstartparams",5.0f);
		args.Add ("onstarttarget", gameObject);
		args.Add ("oncomplete", "AnimationEnd");
		args.Add ("oncompleteparams", "end");
		args.Add ("oncompletetarget", gameObject);
		args.Add ("onupdate", "AnimationUpdate");
		args.Add ("onupdatetarget", gameObject);
		args.Add ("onupdateparams", true);
		args.Add ("path", path.ToArray());
		iTween.MoveTo(gameObject, args);
	}


	/// <summary>
	/// Initialized at construction, before Start fills it.
	/// </summary>
	List<Vector3> path = new List<Vector3>();


	void AnimationUpdate (bool f) {

	}

	void AnimationStart (float f) {

	}

	void AnimationEnd (string f) {

	}
}
