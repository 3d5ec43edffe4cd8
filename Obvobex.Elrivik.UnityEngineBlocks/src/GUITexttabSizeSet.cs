using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	public partial class GUITexttabSizeSet
	{		
        /// <summary>
        /// Changes tabSize on the given GUIText in place and forwards that same element. Error
        /// fires instead when none is supplied.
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
				// The value must be boxed as float, not double or int, or unboxing throws.
				temp0.tabSize = (float)tabSizeIn.Value;
				GUITextOut.Value = temp0;
					
				ActivateTrigger();
			}
		}
	}
}
