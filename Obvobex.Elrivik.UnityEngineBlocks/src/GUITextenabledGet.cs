using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITextenabledGet
	{		
        /// <summary>
        /// Reads enabled from the given GUIText; the block is marked Obsolete. A missing or
        /// destroyed element fires Error instead.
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
				// The output is written before Exit so linked blocks read the current flag.
				enabledOut.Value = temp0.enabled;
					
				ActivateTrigger();
			}
		}
	}
}
