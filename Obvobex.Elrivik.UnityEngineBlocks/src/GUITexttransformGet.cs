using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITexttransformGet
	{		
        /// <summary>
        /// Returns the Transform of the given GUIText's GameObject; the block is marked Obsolete. A
        /// missing element leads to Error.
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
				// A reference is passed out, so changes made downstream act on the live Transform.
				transformOut.Value = temp0.transform;
					
				ActivateTrigger();
			}
		}
	}
}
