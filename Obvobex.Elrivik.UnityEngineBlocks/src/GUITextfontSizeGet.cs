using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextfontSizeGet
	{		
        /// <summary>
        /// Reads fontSize as an int from the given GUIText. A missing or destroyed element sets the
        /// message and fires Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {

 			GUIText	temp0 = GUITextIn.Value as GUIText;
        	bool 	temp1 = temp0 != null;
        	if (!temp1)
        	{
        		errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				return;
			}
        		
        	if (temp1)
        	{
				// Assigned before ActivateTrigger so blocks linked to Exit read the new value.
				fontsizeOut.Value = temp0.fontSize;
					
				ActivateTrigger();
			}
		}
	}
}
