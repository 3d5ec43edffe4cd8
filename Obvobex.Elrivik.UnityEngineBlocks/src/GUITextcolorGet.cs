/*
 * Reads the color of the incoming GUIText into the color output, or sets an error message and
 * fires Error when no GUIText arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextcolorGet
	{		
        [EntryTrigger]
        public void In()
        {
 			GUIText	guiText = GUITextIn.Value as GUIText;
        	bool 	isNotNull = guiText != null;
        	if (!isNotNull)
        	{
        		// The message is set before Error fires, so handlers on that trigger can read it.
        		errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
        		
        	if (isNotNull)
        	{
				colorOut.Value = guiText.color;
					
				ActivateTrigger();
			}
		}
	}
}
