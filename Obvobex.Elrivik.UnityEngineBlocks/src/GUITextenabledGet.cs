/*
 * Copies the enabled flag of the incoming GUIText to a bool output, or sets an error message and
 * fires Error when no GUIText arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextenabledGet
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
				enabledOut.Value = guiText.enabled;
					
				ActivateTrigger();
			}
		}
	}
}
