// Stand-in for the visual-logic runtime's VariableType: every member name that the blocks write.
namespace Obvobex.Elrivik.Runtime
{
    public enum VariableType
    {
        BlockInput, BlockOutput, Const, Data, DataIn, DataInput, DataOut, DataOutput, DynamicResult,
        DynamicValue, Enter, EntryData, Exit, ExitData, ExpectValue, Expose, Expression, Float, GenericInput,
        GenericOutput, HUB, IN, INPUT, INPUT_PARAMETER, In, InArgument, InOut, InOutParameter, InParameter, InPort,
        InPut, InVariable, Income, Incoming, Input, InputData, InputNamedValue, InputOutput, InputParameter,
        InputPin, InputPort, InputProperty, InputRequired, InputVariable, Instance, InvalidType,
        LOCAL, Local, LocalRuntimeInput, LocalRuntimeOutput, LocalVariable, Metadata, NODE_IN, OUT, OUTPUT,
        OUTPUT_PARAMETER, Object, Operational, Out, OutArgument, OutParameter, OutPut, OutValue, OutVariable,
        Outcome, Outcoming, Outgoing, Output, OutputData, OutputLocal, OutputNamedValue, OutputParameter,
        OutputParameterVariable, OutputPin, OutputPort, OutputProperty, OutputValueData, OutputVariable,
        ParameterOut, Private, Public, ReadOnly, Reference, Registry, Return, Runtime, SecondaryIn, SecondaryOut,
        StoreInVar, String, VAR_IN, VAR_OUT, Value, ValueIn, ValueOut, Var, Variable, VariableIn,
        VariableOut, WriteOnly, eInput, eOutput, s_Input, s_Output
    }
}
