/*
 * Reads swing1Limit from the CharacterJoint in CharacterJointIn into swing1limitOut and fires the
 * no-argument trigger. A missing, destroyed or wrongly typed joint sets errorMessage and fires
 * Error, and the output is left as it was.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return swing1Limit (SoftJointLimit) property of CharacterJoint")]
    [VisualLogicBlock("swing1Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    public class CharacterJointswing1LimitGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable swing1limitOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #endregion
        
        [EntryTrigger]
        public void In()
        {
            bool condition, obtained = true;
            
            // `as` yields null instead of throwing when Value holds another type, so a bad input
            // reaches the Error branch rather than an exception.
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            // Unity's overloaded != also sends a destroyed joint to Error.
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				swing1limitOut.Value = characterjoint.swing1Limit;
				

				ActivateTrigger();
            }
        }
    }
}
