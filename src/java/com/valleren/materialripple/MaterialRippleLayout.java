package com.valleren.materialripple;

import android.animation.Animator;
import android.animation.AnimatorListenerAdapter;
import android.animation.ObjectAnimator;
import android.content.Context;
import android.graphics.Canvas;
import android.graphics.Color;
import android.graphics.Paint;
import android.graphics.Path;
import android.graphics.Point;
import android.graphics.RectF;
import android.util.AttributeSet;
import android.view.MotionEvent;
import android.view.View;
import android.view.ViewGroup;
import android.view.ViewParent;
import android.widget.AdapterView;
import android.widget.FrameLayout;
import java.util.function.Function;

/**
 * A layout that wraps exactly one child view and draws a touch ripple over or under it.
 */
public class MaterialRippleLayout extends FrameLayout {
    private static final String APP_NAMESPACE = "http://schemas.android.com/apk/res-auto";
    private static final int DEFAULT_COLOR = Color.BLACK;
    private static final float DEFAULT_ALPHA = 0.2f;
    private static final float DEFAULT_DIAMETER_DP = 35;
    private static final int DEFAULT_DURATION = 350;
    private static final int DEFAULT_FADE_DURATION = 75;
    private static final boolean DEFAULT_HOVER = true;
    private static final boolean DEFAULT_OVERLAY = false;
    private static final boolean DEFAULT_DELAY_CLICK = true;
    private static final boolean DEFAULT_PERSISTENT = false;
    private static final boolean DEFAULT_IN_ADAPTER = false;
    private static final int DEFAULT_BACKGROUND = 0;
    private static final int DEFAULT_ROUNDED_CORNERS = 0;

    private View childView;

    private int rippleColor;
    private int defaultRippleAlpha;
    private int rippleAlpha;
    private float radius;
    private int rippleDiameter;
    private int rippleDuration;
    private int rippleFadeDuration;
    private boolean rippleHover;
    private boolean rippleOverlay;
    private boolean rippleDelayClick;
    private boolean ripplePersistent;
    private boolean rippleInAdapter;
    private int rippleBackground;
    private int rippleRoundedCorners;

    private final Paint paint = new Paint();
    private Point ripplePoint = new Point(0, 0);
    /** Where the finger rests while hover shows, else null. */
    private Point hoverPoint;
    private ObjectAnimator rippleAnimator;
    private ObjectAnimator fadeAnimator;

    public MaterialRippleLayout(Context context) {
        this(context, null);
    }

    public MaterialRippleLayout(Context context, AttributeSet attrs) {
        this(context, attrs, 0);
    }

    public MaterialRippleLayout(Context context, AttributeSet attrs, int defStyle) {
        super(context, attrs, defStyle);
        rippleColor = attribute(attrs, "rippleColor", DEFAULT_COLOR, Color::parseColor);
        defaultRippleAlpha = alpha(attribute(attrs, "rippleAlpha", DEFAULT_ALPHA, Float::parseFloat));
        rippleAlpha = defaultRippleAlpha;
        rippleDiameter = dpToPx(context, attribute(attrs, "rippleDiameter", DEFAULT_DIAMETER_DP, Float::parseFloat));
        rippleDuration = attribute(attrs, "rippleDuration", DEFAULT_DURATION, Integer::parseInt);
        rippleFadeDuration = attribute(attrs, "rippleFadeDuration", DEFAULT_FADE_DURATION, Integer::parseInt);
        rippleHover = attribute(attrs, "rippleHover", DEFAULT_HOVER, Boolean::parseBoolean);
        rippleOverlay = attribute(attrs, "rippleOverlay", DEFAULT_OVERLAY, Boolean::parseBoolean);
        rippleDelayClick = attribute(attrs, "rippleDelayClick", DEFAULT_DELAY_CLICK, Boolean::parseBoolean);
        ripplePersistent = attribute(attrs, "ripplePersistent", DEFAULT_PERSISTENT, Boolean::parseBoolean);
        rippleInAdapter = attribute(attrs, "rippleInAdapter", DEFAULT_IN_ADAPTER, Boolean::parseBoolean);
        rippleBackground = attribute(attrs, "rippleBackground", DEFAULT_BACKGROUND, Color::parseColor);
        rippleRoundedCorners = attribute(attrs, "rippleRoundedCorners", DEFAULT_ROUNDED_CORNERS, Integer::parseInt);
    }

    /** The app-namespace attribute named {@code name}, parsed, or {@code fallback} where it is missing. */
    private static <T> T attribute(AttributeSet attrs, String name, T fallback, Function<String, T> parse) {
        String value = attrs == null ? null : attrs.getAttributeValue(APP_NAMESPACE, name);
        return value == null ? fallback : parse.apply(value);
    }

    /** An alpha of 0 to 1 as 0 to 255. */
    private static int alpha(float alpha) {
        return (int) (255 * alpha);
    }

    private static int dpToPx(Context context, float dp) {
        return (int) (dp * context.getResources().getDisplayMetrics().density);
    }

    public static RippleBuilder on(View view) {
        return new RippleBuilder(view);
    }

    @Override
    public final void addView(View child, int index, ViewGroup.LayoutParams params) {
        if (childView != null) {
            throw new IllegalStateException("MaterialRippleLayout can host only one child");
        }
        childView = child;
        super.addView(child, index, params);
    }

    @SuppressWarnings("unchecked")
    public <T extends View> T getChildView() {
        return (T) childView;
    }

    /** Plays a ripple from the centre. */
    public void performRipple() {
        performRipple(new Point(getWidth() / 2, getHeight() / 2));
    }

    /** Plays a ripple from the point. */
    public void performRipple(Point point) {
        startRipple(point, null);
    }

    /**
     * Grows the ripple from the point to the farthest corner over the duration, runs afterGrowth
     * (where given), then, unless persistent, fades it out.
     */
    private void startRipple(Point point, Runnable afterGrowth) {
        if (rippleAnimator != null) {
            rippleAnimator.cancel();
        }
        if (fadeAnimator != null) {
            fadeAnimator.cancel();
        }
        ripplePoint = new Point(point.x, point.y);
        rippleAlpha = defaultRippleAlpha;
        float farthestX = Math.max(point.x, getWidth() - point.x);
        float farthestY = Math.max(point.y, getHeight() - point.y);
        rippleAnimator = ObjectAnimator.ofFloat(this, "radius", 0, (float) Math.hypot(farthestX, farthestY)).setDuration(rippleDuration);
        rippleAnimator.addListener(new AnimatorListenerAdapter() {
            @Override
            public void onAnimationEnd(Animator animation) {
                if (afterGrowth != null) {
                    afterGrowth.run();
                }
                if (!ripplePersistent) {
                    fadeRipple();
                }
            }
        });
        rippleAnimator.start();
    }

    private void fadeRipple() {
        fadeAnimator = ObjectAnimator.ofInt(this, "rippleAlpha", rippleAlpha, 0).setDuration(rippleFadeDuration);
        fadeAnimator.addListener(new AnimatorListenerAdapter() {
            @Override
            public void onAnimationEnd(Animator animation) {
                setRadius(0);
                setRippleAlpha(defaultRippleAlpha);
            }
        });
        fadeAnimator.start();
    }

    @Override
    public void draw(Canvas canvas) {
        if (rippleRoundedCorners > 0) {
            Path clip = new Path();
            clip.addRoundRect(new RectF(0, 0, getWidth(), getHeight()), rippleRoundedCorners, rippleRoundedCorners, Path.Direction.CW);
            canvas.clipPath(clip);
        }
        if (rippleBackground != 0) {
            canvas.drawColor(rippleBackground);
        }
        if (rippleOverlay) {
            super.draw(canvas);
            drawRipple(canvas);
        } else {
            drawRipple(canvas);
            super.draw(canvas);
        }
    }

    private void drawRipple(Canvas canvas) {
        paint.setColor(rippleColor);
        paint.setAlpha(rippleAlpha);
        if (hoverPoint != null) {
            canvas.drawCircle(hoverPoint.x, hoverPoint.y, rippleDiameter / 2f, paint);
        }
        if (radius > 0) {
            canvas.drawCircle(ripplePoint.x, ripplePoint.y, radius, paint);
        }
    }

    /** The layout takes every touch meant for its child. */
    @Override
    public boolean onInterceptTouchEvent(MotionEvent event) {
        return true;
    }

    @Override
    public boolean onTouchEvent(MotionEvent event) {
        switch (event.getAction()) {
            case MotionEvent.ACTION_DOWN:
                new PressedEvent(event).run();
                break;
            case MotionEvent.ACTION_UP:
                releaseChild();
                PerformClickEvent click = new PerformClickEvent();
                startRipple(new Point((int) event.getX(), (int) event.getY()), rippleDelayClick ? click : null);
                if (!rippleDelayClick) {
                    click.run();
                }
                break;
            case MotionEvent.ACTION_CANCEL:
                releaseChild();
                break;
        }
        return true;
    }

    private void releaseChild() {
        childView.setPressed(false);
        hoverPoint = null;
        invalidate();
    }

    private AdapterView findAdapterView() {
        ViewParent parent = getParent();
        while (parent != null && !(parent instanceof AdapterView)) {
            parent = parent.getParent();
        }
        return (AdapterView) parent;
    }

    public void setRippleColor(int rippleColor) {
        this.rippleColor = rippleColor;
        invalidate();
    }

    public void setDefaultRippleAlpha(int alpha) {
        defaultRippleAlpha = alpha;
        rippleAlpha = alpha;
        invalidate();
    }

    public void setRippleAlpha(Integer alpha) {
        rippleAlpha = alpha;
        invalidate();
    }

    public int getRippleAlpha() {
        return rippleAlpha;
    }

    public void setRadius(float radius) {
        this.radius = radius;
        invalidate();
    }

    public void setRippleBackground(int color) {
        rippleBackground = color;
        invalidate();
    }

    public void setRippleDiameter(int rippleDiameter) {
        this.rippleDiameter = rippleDiameter;
        invalidate();
    }

    public void setRippleDuration(int rippleDuration) {
        this.rippleDuration = rippleDuration;
        invalidate();
    }

    public void setRippleFadeDuration(int rippleFadeDuration) {
        this.rippleFadeDuration = rippleFadeDuration;
        invalidate();
    }

    public void setRippleHover(boolean rippleHover) {
        this.rippleHover = rippleHover;
        invalidate();
    }

    public void setRippleOverlay(boolean rippleOverlay) {
        this.rippleOverlay = rippleOverlay;
        invalidate();
    }

    public void setRipplePersistent(boolean ripplePersistent) {
        this.ripplePersistent = ripplePersistent;
        invalidate();
    }

    public void setRippleDelayClick(boolean rippleDelayClick) {
        this.rippleDelayClick = rippleDelayClick;
        invalidate();
    }

    public void setRippleInAdapter(boolean rippleInAdapter) {
        this.rippleInAdapter = rippleInAdapter;
        invalidate();
    }

    public void setRippleRoundedCorners(int rippleRoundedCorners) {
        this.rippleRoundedCorners = rippleRoundedCorners;
        invalidate();
    }

    /** Presses the child and, with hover on, shows a circle of half the diameter where the finger rests. */
    public final class PressedEvent implements Runnable {
        private final Point point;

        public PressedEvent(MotionEvent event) {
            point = new Point((int) event.getX(), (int) event.getY());
        }

        @Override
        public void run() {
            childView.setPressed(true);
            if (rippleHover) {
                hoverPoint = point;
                invalidate();
            }
        }
    }

    /**
     * Clicks the child; with in adapter on, asks the nearest enclosing AdapterView for an item click
     * at this layout's position instead.
     */
    public class PerformClickEvent implements Runnable {
        PerformClickEvent() {
        }

        @Override
        public void run() {
            AdapterView adapterView = rippleInAdapter ? findAdapterView() : null;
            if (adapterView != null) {
                int position = adapterView.getPositionForView(MaterialRippleLayout.this);
                adapterView.performItemClick(MaterialRippleLayout.this, position, adapterView.getItemIdAtPosition(position));
            } else {
                childView.performClick();
            }
        }
    }

    /**
     * Wraps a view in a new MaterialRippleLayout: chain the settings, then call {@link #create()}.
     */
    public static class RippleBuilder {
        private final View child;
        private int rippleColor = DEFAULT_COLOR;
        private int rippleAlpha = alpha(DEFAULT_ALPHA);
        private int rippleDiameter;
        private int rippleDuration = DEFAULT_DURATION;
        private int rippleFadeDuration = DEFAULT_FADE_DURATION;
        private boolean rippleHover = DEFAULT_HOVER;
        private boolean rippleOverlay = DEFAULT_OVERLAY;
        private boolean rippleDelayClick = DEFAULT_DELAY_CLICK;
        private boolean ripplePersistent = DEFAULT_PERSISTENT;
        private boolean rippleInAdapter = DEFAULT_IN_ADAPTER;
        private int rippleBackground = DEFAULT_BACKGROUND;
        private int rippleRoundedCorners = DEFAULT_ROUNDED_CORNERS;

        public RippleBuilder(View child) {
            this.child = child;
            rippleDiameter = dpToPx(child.getContext(), DEFAULT_DIAMETER_DP);
        }

        public RippleBuilder rippleColor(int color) {
            rippleColor = color;
            return this;
        }

        public RippleBuilder rippleAlpha(float alpha) {
            rippleAlpha = alpha(alpha);
            return this;
        }

        public RippleBuilder rippleDiameterDp(int diameterDp) {
            rippleDiameter = dpToPx(child.getContext(), diameterDp);
            return this;
        }

        public RippleBuilder rippleDuration(int duration) {
            rippleDuration = duration;
            return this;
        }

        public RippleBuilder rippleFadeDuration(int fadeDuration) {
            rippleFadeDuration = fadeDuration;
            return this;
        }

        public RippleBuilder rippleHover(boolean hover) {
            rippleHover = hover;
            return this;
        }

        public RippleBuilder rippleOverlay(boolean overlay) {
            rippleOverlay = overlay;
            return this;
        }

        public RippleBuilder rippleDelayClick(boolean delayClick) {
            rippleDelayClick = delayClick;
            return this;
        }

        public RippleBuilder ripplePersistent(boolean persistent) {
            ripplePersistent = persistent;
            return this;
        }

        public RippleBuilder rippleInAdapter(boolean inAdapter) {
            rippleInAdapter = inAdapter;
            return this;
        }

        public RippleBuilder rippleBackground(int color) {
            rippleBackground = color;
            return this;
        }

        public RippleBuilder rippleRoundedCorners(int radiusPx) {
            rippleRoundedCorners = radiusPx;
            return this;
        }

        /**
         * Makes the layout with every setting and puts it where the view was in its parent, with
         * the view's layout params; the view fills the layout.
         */
        public MaterialRippleLayout create() {
            MaterialRippleLayout layout = new MaterialRippleLayout(child.getContext());
            layout.setRippleColor(rippleColor);
            layout.setDefaultRippleAlpha(rippleAlpha);
            layout.setRippleDiameter(rippleDiameter);
            layout.setRippleDuration(rippleDuration);
            layout.setRippleFadeDuration(rippleFadeDuration);
            layout.setRippleHover(rippleHover);
            layout.setRippleOverlay(rippleOverlay);
            layout.setRippleDelayClick(rippleDelayClick);
            layout.setRipplePersistent(ripplePersistent);
            layout.setRippleInAdapter(rippleInAdapter);
            layout.setRippleBackground(rippleBackground);
            layout.setRippleRoundedCorners(rippleRoundedCorners);

            ViewParent parent = child.getParent();
            if (parent instanceof ViewGroup) {
                ViewGroup group = (ViewGroup) parent;
                int index = group.indexOfChild(child);
                ViewGroup.LayoutParams params = child.getLayoutParams();
                group.removeView(child);
                group.addView(layout, index, params);
            }
            layout.addView(child, 0, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MATCH_PARENT, ViewGroup.LayoutParams.MATCH_PARENT));
            return layout;
        }
    }
}
