/*
 * Flag marking a game entity as modal; the modal systems react to it.
 */
using Entitas;

public sealed class ModalComponent : IComponent
{
}
