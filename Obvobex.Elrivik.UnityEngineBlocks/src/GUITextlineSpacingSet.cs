/*
 * Writes the float input to lineSpacing of the incoming GUIText and outputs that object, or
 * reports a null input through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextlineSpacingSet
	{		
        [EntryTrigger]
        public void In()
        {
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
				// The unboxing cast needs a boxed float: a boxed int or double throws.
				guiText.lineSpacing = (float)lineSpacingIn.Value;
				GUITextOut.Value = guiText;
					
				ActivateTrigger();
			}
		}
	}
}
