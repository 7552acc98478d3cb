/*
 * Flag marking the timer entities created for store initialization retries.
 */
using Entitas;

public class InitializeShopTimerComponent : IComponent{}
