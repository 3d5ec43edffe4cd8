/*
 * Reads tabSize of the incoming GUIText into a float output, or sets an error message and fires
 * Error when no GUIText arrives.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITexttabSizeGet
	{		
        [EntryTrigger]
        public void In()
        {
 			GUIText	guiText = GUITextIn.Value as GUIText;
        	bool 	isNotNull = guiText != null;
        	if (!isNotNull)
        	{
        		// Set before Error fires so its handlers can read the text.
        		errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
        		
        	if (isNotNull)
        	{
				tabsizeOut.Value = guiText.tabSize;
					
				ActivateTrigger();
			}
		}
	}
}
