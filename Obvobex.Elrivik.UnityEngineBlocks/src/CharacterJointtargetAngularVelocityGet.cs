/*
 * Reads targetAngularVelocity from the CharacterJoint in CharacterJointIn and writes the Vector3
 * to targetangularvelocityOut. If the input is null, destroyed or not a CharacterJoint, In reports
 * "CharacterJoint is NULL" through errorMessage and fires Error. Only one of the two branches runs
 * per call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("targetAngularVelocity", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return targetAngularVelocity (Vector3) property of CharacterJoint")]
    public class CharacterJointtargetAngularVelocityGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable targetangularvelocityOut;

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
            // obtained stays true, so the else-if below runs exactly when condition is true.
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // targetangularvelocityOut is left unchanged when this branch runs.
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				targetangularvelocityOut.Value = characterjoint.targetAngularVelocity;
				

				ActivateTrigger();
            }
        }
    }
}
