/*
 * Contract for one WWW-based load: start it, then report completion or failure.
 */
using UnityEngine;
//WWW载入模型的接口，WWWLoadModelSet通过它来加载
public interface WWWLoadModelRemote
{
	int GetWaitMe ();

	WWW StartLoad ();

	void OnLoadComplete ();

	void OnLoadFailure ();
}
