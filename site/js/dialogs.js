// The dialog functions the pages call, served at the .aspx script URL that the masters write.
// They use jQuery UI's dialog, which loads after this script: only call it from inside the functions.

// Loads url into a dialog titled title (a text, or the element clicked: its title or text).
// OK posts the dialog's fields with postdata (an object or a [{name, value}] list) to url and
// hands the answer to callback; without a callback the dialog only shows (a Close button).
// options.preSubmitCheck: a function that returns false to keep the dialog open.
function StandardDialog(url, title, callback, okText, postdata, unused, options) {
    if (title && title.jquery) title = title.attr('title') || title.text();
    var div = $('<div/>');
    var buttons = {};
    if (callback) {
        buttons[okText || 'Ok'] = function () {
            if (options && options.preSubmitCheck && options.preSubmitCheck() === false) return;
            var data = div.find(':input').serialize();
            if (postdata) data += '&' + $.param(postdata);
            $.post(url, data, function (answer) {
                div.dialog('close');
                callback(answer);
            }).fail(function (xhr) { CustomAlert(xhr.responseText || xhr.statusText, 'Error', 'error'); });
        };
        buttons['Cancel'] = function () { div.dialog('close'); };
    }
    else buttons['Close'] = function () { div.dialog('close'); };
    $.get(url, postdata ? $.param(postdata) : '', function (html) {
        div.html(html).dialog({ modal: true, title: title || '', width: 'auto', buttons: buttons,
            close: function () { div.remove(); } });
    }, 'html').fail(function (xhr) { CustomAlert(xhr.responseText || xhr.statusText, 'Error', 'error'); });
}

// Loads url into a dialog with a Close button; callback (which may stand in title's place) runs when it closes.
function Standardpopup(url, title, callback, width) {
    if (typeof title === 'function') { callback = title; title = ''; }
    var div = $('<div/>');
    $.get(url, function (html) {
        div.html(html).dialog({ modal: true, title: title || '', width: width || 'auto',
            buttons: { 'Close': function () { div.dialog('close'); } },
            close: function () { div.remove(); if (callback) callback(); } });
    }, 'html');
}

// Shows msg (HTML) in a dialog; type (error, warning, info ...) is set as a class on it.
function CustomAlert(msg, title, type) {
    $('<div/>').html(msg).dialog({ modal: true, title: title || '', dialogClass: type || '', width: 400,
        buttons: { 'Ok': function () { $(this).dialog('close'); } },
        close: function () { $(this).remove(); } });
}

// The same message dialog under the name the deployment schedule page calls.
var ShowMessage = CustomAlert;

// Asks msg with OK and Cancel; callback gets true for OK, false otherwise.
function CustomConfirmdialog(msg, callback) {
    var answer = false;
    $('<div/>').html(msg).dialog({ modal: true, title: '', width: 400,
        buttons: {
            'Ok': function () { answer = true; $(this).dialog('close'); },
            'Cancel': function () { $(this).dialog('close'); }
        },
        close: function () { $(this).remove(); if (callback) callback(answer); } });
}

// Covers the page with a loading notice while it is busy or going to another page.
function ShowLoading() {
    $('<div class="loading">Loading...</div>').css({ position: 'fixed', top: 0, left: 0, right: 0, bottom: 0,
        'z-index': 10000, background: 'rgba(255,255,255,0.6)', 'text-align': 'center', 'padding-top': '20%' })
        .appendTo('body');
}

// The value of the cookie name, or null when there is none.
function getCookie(name) {
    var cookies = document.cookie.split(';');
    for (var i = 0; i < cookies.length; i++) {
        var c = $.trim(cookies[i]);
        if (c.indexOf(name + '=') == 0) return decodeURIComponent(c.substring(name.length + 1));
    }
    return null;
}

// Shows msg in a dialog titled title; callback runs when it closes (the server options page).
function jAlert(msg, title, callback) {
    $('<div/>').text(msg).dialog({ modal: true, title: title || '', width: 400,
        buttons: { 'Ok': function () { $(this).dialog('close'); } },
        close: function () { $(this).remove(); if (callback) callback(true); } });
}

// Loads the page again, after a save that another user's change refused.
function csrfRedirect() {
    window.location.reload();
}

// Sets the form's checksum field (chksm) from its values before a save posts them.
function setChksm() {
    var values = $('form').find(':input').not('#chksm').serialize(), sum = 0;
    for (var i = 0; i < values.length; i++) sum = (sum * 31 + values.charCodeAt(i)) | 0;
    $('#chksm').val(sum);
}
