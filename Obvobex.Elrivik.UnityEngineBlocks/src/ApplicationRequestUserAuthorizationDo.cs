/*
 * Starts a request for a UserAuthorization mode through Application.RequestUserAuthorization and
 * stores the returned AsyncOperation in result. It then passes the mode through and fires Exit
 * followed by the block's custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("RequestUserAuthorization", "UnityEngine/Application", ParentName = "Application Do")]
    [VisualLogicBlockDescriptionAttribute(@"Application.RequestUserAuthorization()

Input parameters:
 - mode (UserAuthorization)

Output parameters:
 - mode (UserAuthorization)
 - result (AsyncOperation)
")]
    public class ApplicationRequestUserAuthorizationDo : LogicBlock
    {
    	public Variable modeIn;
		public Variable modeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
        {
        	RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
        	// The call returns at once: Exit fires while the request may still be pending, so
        	// later logic polls the AsyncOperation and then checks with HasUserAuthorization.
        	result.Value = Application.RequestUserAuthorization((UserAuthorization)modeIn.Value);
			// The mode is passed on so a follow-up HasUserAuthorization block can reuse it.
			modeOut.Value = modeIn.Value;
			
            ActivateTrigger();
            ActivateCustomTriggers();
        }
		
        /// <summary>
        /// Returning true opts this block into the custom triggers fired after Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
