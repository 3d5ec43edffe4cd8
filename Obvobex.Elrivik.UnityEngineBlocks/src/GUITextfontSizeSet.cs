/*
 * Writes the int input to fontSize of the incoming GUIText and outputs that object, or reports a
 * null input through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextfontSizeSet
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
				guiText.fontSize = (int)fontSizeIn.Value;
				// GUIText is a reference type, so blocks wired to this output act on the object
				// just changed.
				GUITextOut.Value = guiText;
					
				ActivateTrigger();
			}
		}
	}
}
