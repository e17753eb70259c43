/*
 * Describes a timed slide-animation contract with duration, frame rate, initialisation, a play
 * step, and completion and timeout events, plus the directions and styles a slide can use.
 */
using System;

namespace MideVan.mivadex
{
    /// <summary>
    /// 滑动效果接口
    /// </summary>
    internal interface ITabSlideEffect
    {
        int Duration { get; set; }

        int Fps { get; set; }

        void Init();

        void Play(double sliderTime, double elapsedTime);

        event EventHandler EffectCompleted;

        event EventHandler EffectTimeOut;
    }

    /// <summary>
    /// 滑动方向
    /// </summary>
    public enum TabSlideEffectDirection
    {
        /// <summary>
        /// NONE is 0, so a default direction value means no slide.
        /// </summary>
        NONE = 0,
        UP_TO_DOWN,
        DOWN_TO_UP,
        LEFT_TO_RIGHT,
        RIGHT_TO_LEFT,
        LEFT_UP_TO_RIGHT_DOWN,
        RIGHT_DOWN_TO_LEFT_UP,
        LEFT_DOWN_TO_RIGHT_UP,
        RIGHT_UP_TO_LEFT_DOWN
    }

    /// <summary>
    /// 滑动样式
    /// </summary>
    public enum TabSlideEffectStyle
    {
        FLEW_INTO = 0,
        FLEW_LOW_FLEW_HIGH_INTO
    }
}
