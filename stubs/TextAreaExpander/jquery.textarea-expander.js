// Stand-in for the jQuery textarea expander plug-in that the pages load as js/jquery.textarea-expander.js
// (no registry reached here serves it): $(textareas).TextAreaExpander(minHeight, maxHeight) makes each
// textarea as high as its text, between the two heights, when it is drawn and as it is typed in.
(function ($) {
    $.fn.TextAreaExpander = function (minHeight, maxHeight) {
        function expand() {
            this.style.height = minHeight + "px";
            this.style.height = Math.min(Math.max(this.scrollHeight, minHeight), maxHeight) + "px";
        }
        return this.each(expand).on("keyup focus", expand);
    };
})(jQuery);
