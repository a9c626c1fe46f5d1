using System;

namespace AnimationOrTween
{/// <summary>
 /// Event notification types an animation or tween can respond to.
 /// </summary>

    public enum Trigger
    {
        /// <summary>
        /// When the widget gets clicked.
        /// </summary>

        OnClick = 0,
        /// <summary>
        /// When the mouse hovers over a collider or moves away.
        /// </summary>

        OnHover = 1,
        /// <summary>
        /// When the widget gets pressed.
        /// </summary>

        OnPress = 2,
        /// <summary>
        /// When the mouse hovers over a collider.
        /// </summary>

        OnHoverTrue = 3,
        /// <summary>
        /// When the mouse moves away from the widget.
        /// </summary>

        OnHoverFalse = 4,
        /// <summary>
        /// When the widget gets pressed.
        /// </summary>

        OnPressTrue = 5,
        /// <summary>
        /// When the widget gets released.
        /// </summary>

        OnPressFalse = 6,
        /// <summary>
        /// When the UI element becomes visible or hidden.
        /// </summary>

        OnActivate = 7,
        /// <summary>
        /// When the widget gets activated (becomes visible).
        /// </summary>

        OnActivateTrue = 8,
        /// <summary>
        /// When the widget gets deactivated (becomes hidden).
        /// </summary>

        OnActivateFalse = 9,
        /// <summary>
        /// Double click event.
        /// </summary>

        OnDoubleClick = 10,

        /// <summary>
        /// The selection triggers follow the hover, press and activate pattern: a base value for
        /// either change, then True and False variants. Values are explicit numbers, so keep them
        /// fixed; stored fields hold the number, not the name.
        /// </summary>
        OnSelect = 11,

        /// <summary>
        /// When the widget becomes selected.
        /// </summary>
        OnSelectTrue = 12,

        /// <summary>
        /// When the widget stops being selected.
        /// </summary>
        OnSelectFalse = 13,
    }

}// namespace AnimationOrTween
