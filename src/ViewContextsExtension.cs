    /// <summary>
    /// Creates a game entity describing a view to show: its asset name, its parent view, and Modal
    /// and Pooled flags. The App variants parent it to the app canvas entity's view and the Game
    /// variants to the game canvas entity's view, so that canvas entity must already have a View.
    /// Adding Asset is what makes AddViewFromResourcesSystem build the view; that system reads
    /// Parent and Pooled only when it runs, so setting them after AddAsset still takes effect.
    /// </summary>
    public static class ViewContextsExtension
    {
        public static GameEntity CreateAppCanvasView(this Contexts contexts, string assetName, bool isPooled = false)
        {
            return contexts.CreateCanvasView(assetName, contexts.game.appCanvasEntity.view.Value, false, isPooled);
        }

        public static GameEntity CreateModalAppCanvasView(this Contexts contexts, string assetName, bool isPooled)
        {
            return contexts.CreateCanvasView(assetName, contexts.game.appCanvasEntity.view.Value, true, isPooled);
        }

        public static GameEntity CreateGameCanvasView(this Contexts contexts, string assetName, bool isPooled = false)
        {
            return contexts.CreateCanvasView(assetName, contexts.game.gameCanvasEntity.view.Value, false, isPooled);
        }

        public static GameEntity CreateModalGameCanvasView(this Contexts contexts, string assetName, bool isPooled)
        {
            return contexts.CreateCanvasView(assetName, contexts.game.gameCanvasEntity.view.Value, true, isPooled);
        }

        private static GameEntity CreateCanvasView(this Contexts contexts, string assetName, IView parent,
            bool isModal, bool isPooled)
        {
            var view = contexts.game.CreateEntity();
            view.AddAsset(assetName);
            view.AddParent(parent);
            view.isModal = isModal;
            view.isPooled = isPooled;
            return view;
        }
    }
