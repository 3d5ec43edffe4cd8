/*
 * Outputs the Transform of the GameObject that holds the incoming GUIText, or sets an error
 * message and fires Error when none arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITexttransformGet
	{		
        [EntryTrigger]
        public void In()
        {
 			// A value of another type also becomes null here.
 			GUIText	guiText = GUITextIn.Value as GUIText;
        	bool 	isNotNull = guiText != null;
        	if (!isNotNull)
        	{
        		errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
        		
        	if (isNotNull)
        	{
				transformOut.Value = guiText.transform;
					
				ActivateTrigger();
			}
		}
	}
}
