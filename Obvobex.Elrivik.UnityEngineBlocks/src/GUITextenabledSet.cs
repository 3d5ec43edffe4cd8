using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextenabledSet
	{		
        /// <summary>
        /// Sets enabled on the supplied GUIText and forwards it; the block is marked Obsolete. A
        /// null element reports Error.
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
				// The input must hold a boxed bool, or this cast throws before Exit fires.
				temp0.enabled	= (bool)enabledIn.Value;
				GUITextOut.Value = temp0;
					
				ActivateTrigger();
			}
		}
	}
}
