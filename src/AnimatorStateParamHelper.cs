/*
 * Once the current state has played through at least once (normalizedTime of 1 or more), writes
 * value into the integer parameter paramName, skipping empty names and values already set.
 */
using UnityEngine;

public class AnimatorStateParamHelper : StateMachineBehaviour 
{
	public string  paramName = string.Empty;
	public int     value     = -1;


	public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		if(0 <= stateInfo.normalizedTime)
		{
			if(1.0f <= stateInfo.normalizedTime)
			{
				if(paramName != string.Empty)
				{
					if(animator.GetInteger(paramName) != value)
					{
						animator.SetInteger(paramName,value);
					}
				}
				
			}
		}
	}
}
