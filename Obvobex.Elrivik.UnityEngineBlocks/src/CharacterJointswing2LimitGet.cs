/*
 * Reads swing2Limit from the CharacterJoint in CharacterJointIn and writes it to swing2limitOut.
 * When the joint is null, destroyed or of another type, In writes "CharacterJoint is NULL" to
 * errorMessage and fires Error instead. The two branches never both run.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("swing2Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return swing2Limit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointswing2LimitGet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		public Variable swing2limitOut;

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
            // obtained is never changed after this line, so the else-if that follows behaves as a
            // plain else.
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // swing2limitOut is not written here and keeps its old value.
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				swing2limitOut.Value = characterjoint.swing2Limit;
				

				ActivateTrigger();
            }
        }
    }
}
