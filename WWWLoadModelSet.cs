/*
 * Runs queued WWWLoadModel requests one at a time through a coroutine state machine on status.
 * Awake creates the queue and sets Instance, so AddWWWLoadModel needs this component awake; Start
 * launches LoadTaskExcutor. Idle polls the queue, the dequeue state starts a download and its
 * WaitForComplete waiter, and loading counts down a timeout.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class WWWLoadModelSet : MonoBehaviour, WWWLoadModelSetRemote
{
	private static WWWLoadModelSet instance;
	private Queue<WWWLoadModelRemote> loadTasks;
	private WWWLoadModelRemote currentLoadTask;
	
	private WWWLoadModelSetStatusEnum status;
	
	private float sleepTime = 1f;
	private float waitTime = 1f;
	
	private int currentcount = 1;

	string iEnumerator_WaitForComplete = "WaitForComplete";
	
	public static WWWLoadModelSet Instance {
		get{
			return instance;
		}
	}
	
	void Awake ()
	{
		loadTasks = new Queue<WWWLoadModelRemote> ();
		instance = this;
	}
	
	void Start ()
	{
		StartCoroutine (LoadTaskExcutor ());
	}
	private IEnumerator LoadTaskExcutor ()
	{
		while(true) {
			
			
			switch (status) {
			case WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NONE:
				if (!IsAllTaskFinish ()) {
					status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_ForceLoadNext;
				} else {
					yield return new WaitForSeconds (sleepTime);
				}
				break;
			case WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_ForceLoadNext:
			case WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NotLoading:
				// Dequeue needs a non-empty queue; status is set to these states only after
				// IsAllTaskFinish returned false.
				currentLoadTask = loadTasks.Dequeue ();
				if (NetworkUtil.CheckNetworkAvailable ()) {
					setTimeOut (currentLoadTask.GetWaitMe ());
					status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_Loading;
					StopCoroutine(iEnumerator_WaitForComplete);
					// Started by name so StopCoroutine with the same string can cancel it; the
					// previous waiter is stopped first so only one runs.
					StartCoroutine (iEnumerator_WaitForComplete, currentLoadTask.StartLoad ());
				} else {
					// With no network the task is not attempted but failed at once, which may
					// re-queue it if retries remain.
					ForceNextModel();
				}
				yield return new WaitForFixedUpdate();
				break;
			case WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_Loading:
				{
					yield return new WaitForSeconds (waitTime);
					// Example: waitMe 3 sets the counter to 3, and checks a second apart take it
					// to 2, 1, 0, then -1, forcing the task out after about four seconds.
					if (isCurrentTaskTimeOut() && status == WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_Loading) {
						ForceNextModel ();
					}
				}
				break;
			default:
				break;
			}
			
			yield return null;
		}
	}
	
	private IEnumerator WaitForComplete (WWW www)
	{
		yield return www;
		if (www.isDone && www.error == null) {
			StartCoroutine (LoadComplete ());
		} else {
			StartCoroutine (LoadFailure ());
		}
		// StartCoroutine runs LoadFailure up to its first yield at once, so a retried task is
		// already back in the queue when this check runs.
		if (!IsAllTaskFinish ()) {
			status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NotLoading;
		} else {
			status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NONE;
		}
	}
	
	private IEnumerator LoadComplete ()
	{
		currentLoadTask.OnLoadComplete ();
		yield return null;
	}
	
	private IEnumerator LoadFailure ()
	{
		currentLoadTask.OnLoadFailure ();
		
		yield return null;
	}
	
	private void setTimeOut (int time)
	{
		currentcount = time;
	}
	
	private bool isCurrentTaskTimeOut ()
	{
		return --currentcount < 0;
		
	}
	
	public void AddWWWLoadModel (WWWLoadModel task)
	{
		

		if (task != null) {
			
			loadTasks.Enqueue (task);
		}
		
	}
	
	public void RemoveAllWWWLoadModel ()
	{
		status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NONE;
		loadTasks.Clear ();	
	}
	
	public void ForceNextModel ()
	{
		StopCoroutine(iEnumerator_WaitForComplete);
		StartCoroutine(LoadFailure());
		if (IsAllTaskFinish ()) {
			status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NONE;
		} else {
			status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_ForceLoadNext;
		}
	}
	
	public bool IsAllTaskFinish ()
	{
		if (loadTasks == null || loadTasks.Count == 0) {
			return true;
		}
		return false;
	}
	
	public void RemoveWWWLoadModel (string url)
	{
		RemoveWWWLoadModel (task => ((WWWLoadModel)task).Url == url);
	}
	
	public void RemoveWWWLoadModel (WWWLoadModel task)
	{
		RemoveWWWLoadModel (queued => queued == task);
	}

	private void RemoveWWWLoadModel (System.Predicate<WWWLoadModelRemote> match)
	{
		// Rebuilds the queue without matching tasks, keeping the rest in order; the request
		// already loading is not affected.
		loadTasks = new Queue<WWWLoadModelRemote> (loadTasks.Where (task => !match (task)));
		if (IsAllTaskFinish () && status != WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_Loading) {
			status = WWWLoadModelSetStatusEnum.WWWLoadModelSetStatus_NONE;
		}
	}
}
