/*
 * Sets the richText flag of the incoming GUIText from a bool input and outputs that object, or
 * reports a null input through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextrichTextSet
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
				// The unboxing cast needs richTextIn to hold a bool, or it throws.
				guiText.richText	= (bool)richTextIn.Value;
				GUITextOut.Value = guiText;
					
				ActivateTrigger();
			}
		}
	}
}
