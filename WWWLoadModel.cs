/*
 * Represents one queued HTTP request: GenerateInstance stores the URL, optional form and optional
 * callbacks; WWWLoadModelSet calls StartLoad to create the WWW, then OnLoadComplete or
 * OnLoadFailure. A failure can re-queue the same object for a retry with a longer wait.
 */
using UnityEngine;
//WWW的载入模型，用来管理WWW的url
public class WWWLoadModel  : WWWLoadModelRemote{

    private string url;
    private int tryTime;
    private WWWForm form;
    private WWWLoadComplete myLoadComplete;
    private WWWLoadFailure myLoadFailure;
    private WWW myWWW;
    /// <summary>
    /// WWWLoadModelSet reads this as the number of one-second checks before the load counts as
    /// timed out.
    /// </summary>
    private int waitMe = 3; //这东西代表我自己的等待时长

    //尝试加载的url
    public string Url
    {
        get { return url; }
    }

    private WWWLoadModel()
    { 
    }
	
    //生产完毕此模型，
    public static WWWLoadModel GenerateInstance(string url)
    {
        return GenerateInstance(url, null, null, null);
    }

    //生产完毕此模型，
    public static WWWLoadModel GenerateInstance(string url, WWWForm form)
    {
        return GenerateInstance(url, form, null, null);
    }
    //生产完毕此模型，
    public static WWWLoadModel GenerateInstance(string url, WWWForm form, WWWLoadComplete successAction)
    {
        return GenerateInstance(url, form, successAction, null);
    }


    //生产完毕此模型，
    public static WWWLoadModel GenerateInstance(string url, WWWForm form, WWWLoadComplete successAction, WWWLoadFailure failAction)
    {
        WWWLoadModel model = new WWWLoadModel();
        model.url = url;
        model.form = form;
        model.myLoadComplete = successAction;
        model.myLoadFailure = failAction;
        return model;
    }

    //开始加载， 返回的是这个WWW
    public WWW StartLoad()
    {
        // A null form sends a GET to url; otherwise the form is posted.
        if(form == null)
        {
            myWWW = new WWW(url);
        }
        else
        {
            myWWW = new WWW(url, form);
        }
        return myWWW;
    }


    public int GetWaitMe()
    {
		return waitMe;
    }


    public void OnLoadComplete()
    {
        if (myLoadComplete != null)
        {
            // The callback is cleared after its call, so a repeated completion does nothing.
            myLoadComplete(myWWW);
            myLoadComplete = null;
        }
    }

    public void OnLoadFailure()
    {
		
        if (myWWW != null)
        {
            myWWW.Dispose();
        }
        // tryTime starts at 0, so without SetMeRetry the first failure reports at once. With
        // SetMeRetry(2), two failures re-queue at the back with waitMe 4 then 5, and the third
        // calls the failure callback.
        if (--tryTime >= 0)
        {
            waitMe++;
            WWWLoadModelSet.Instance.AddWWWLoadModel(this);
        }
        else
        {
            if (myLoadFailure != null)
            {
                myLoadFailure();
                myLoadFailure = null;
            }
        }
    }

    public void SetMeRetry(int time)
    {
        tryTime = time;
    }

    public void SetWaitMe(int count = 1)
    {
        waitMe = count;
    }

    public string GetURL()
    {
        return this.url;
    }

    //载入成功的委托
	public delegate void WWWLoadComplete(WWW www);
    //载入失败的委托
    public delegate void WWWLoadFailure();
}
