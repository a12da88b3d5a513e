// Shared helpers of the plain pages: theme, the host object registered by the form, escaping and
// list rendering. The C# side registers its bridge after the page has loaded, so it is looked up
// at call time.
function host(name) {
    return window.chrome && chrome.webview ? chrome.webview.hostObjects[name || 'bridge'] : null;
}

function SetTheme(isDark) {
    document.body.classList.toggle('dark', String(isDark) === 'True');
}

function byId(id) {
    return document.getElementById(id);
}

function esc(value) {
    return String(value == null ? '' : value).replace(/[&<>"']/g, function (c) {
        return { '&': '&amp;', '<': '&lt;', '>': '&gt;', '"': '&quot;', "'": '&#39;' }[c];
    });
}

// Fills a table body from rows; columns is a list of [key, label] and onRow(tr, row) may decorate.
function renderRows(tbody, rows, columns, onRow) {
    tbody.innerHTML = '';
    (rows || []).forEach(function (row) {
        var tr = document.createElement('tr');
        tr.innerHTML = columns.map(function (c) { return '<td class="' + c[0] + '">' + esc(row[c[0]]) + '</td>'; }).join('');
        if (onRow) onRow(tr, row);
        tbody.appendChild(tr);
    });
}
