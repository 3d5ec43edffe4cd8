/*
 * Writes the anchor input onto the incoming GUIText and outputs that same object; a null input
 * fires the Error trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextanchorSet
	{		
        [EntryTrigger]
        public void In()
        {
 			// The as cast also gives null for a value of any other type, so the check below
 			// catches that too.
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
				guiText.anchor	= (TextAnchor)anchorIn.Value;
				GUITextOut.Value = guiText;
					
				ActivateTrigger();
			}
		}
	}
}
