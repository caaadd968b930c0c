/*
 * A parameter tree node with value, default value, switch flag, bit-mask flag, numeric id and
 * child parameters.
 */
namespace EditorModule.Messages
{
    public partial class Parameter
    {
        [Obsolete("см. " + nameof(Parameter) + "()")]
        public Parameter(string name, string? value, string? defaultValue, 
            bool? isSwitchableAsInput, IEnumerable<Parameter> children, bool isBitMask)
        {
            Name = name;
            Value = value;
            DefaultValue = defaultValue;
            IsSwitchableAsInput = isSwitchableAsInput;
            // ToArray copies the sequence, so later changes to the source do not reach Children. A
            // null children argument throws ArgumentNullException.
            Children = children.ToArray();
            IsBitMask = isBitMask;
        }
        
        /// <summary>
        /// This variant takes an id instead of a name, so Name stays null.
        /// </summary>
        [Obsolete("см. " + nameof(Parameter) + "()")]
        public Parameter(string? value, string? defaultValue,
            bool? isSwitchableAsInput, IEnumerable<Parameter> children, bool isBitMask, int id)
        {
            Value = value;
            DefaultValue = defaultValue;
            IsSwitchableAsInput = isSwitchableAsInput;
            Children = children.ToArray();
            IsBitMask = isBitMask;
            Id = id;
        }

        public Parameter()
        {
        }

        /// <summary>
        /// Имя параметра
        /// </summary>
        [Obsolete]
        public string Name { get; init;}

        /// <summary>
        /// Возможность переключаться с ввода со станка на ввод со сканера
        /// </summary>
        public bool? IsSwitchableAsInput { get; init; }
        
        /// <summary>
        /// Stays 0 unless the id constructor or an initializer sets it. The name-based constructor
        /// never assigns it.
        /// </summary>
        public int Id { get; init; }
    }
}
