using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITexttabSizeGet
	{		
        /// <summary>
        /// Reads tabSize from the given GUIText. A null, wrong-typed or destroyed input goes to
        /// Error with a message.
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
				// The output is set before the default trigger, so downstream blocks see it.
				tabsizeOut.Value = temp0.tabSize;
					
				ActivateTrigger();
			}
		}
	}
}
