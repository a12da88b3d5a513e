// 출력/청구 화면의 목록 페이지가 함께 쓰는 함수
const bridge = () => chrome.webview.hostObjects.bridge;
const $ = (selector) => document.querySelector(selector);

function SetTheme(isDark) {
    document.body.classList.toggle('dark', String(isDark) === 'True');
}

function setLoaderDisplay(isShow) {
    const loader = $('#loader');
    if (loader) loader.style.display = isShow ? 'block' : 'none';
}

function setFromToDate(fromDate, toDate) {
    $('#fromDate').value = fromDate;
    $('#toDate').value = toDate;
}

// 조회: 기간을 저장하고 목록을 다시 받습니다.
async function search() {
    const from = new Date($('#fromDate').value), to = new Date($('#toDate').value);
    await bridge().SetFromToDate(from, to);
    await bridge().Search(from, to);
}

// columns: [[속성명, 제목], ...]; idName: 체크박스 값이 될 속성명
function renderTable(table, rows, columns, idName, onRowClick) {
    table.innerHTML = '<thead><tr>' + (idName ? '<th><input type="checkbox" class="check-all"></th>' : '')
        + columns.map((c, i) => `<th data-index="${i + 1}" data-name="${c[0]}">${c[1]}</th>`).join('') + '</tr></thead><tbody></tbody>';
    const tbody = table.querySelector('tbody');
    for (const row of rows || []) {
        const tr = document.createElement('tr');
        tr.innerHTML = (idName ? `<td><input type="checkbox" value="${row[idName]}"></td>` : '')
            + columns.map(c => `<td>${row[c[0]] ?? ''}</td>`).join('');
        if (onRowClick) tr.addEventListener('click', () => onRowClick(row));
        tbody.appendChild(tr);
    }
    const checkAll = table.querySelector('.check-all');
    if (checkAll) checkAll.addEventListener('change', () => tbody.querySelectorAll('input[type=checkbox]').forEach(x => x.checked = checkAll.checked));
}

// 머리글을 누르면 정렬 방향을 바꾸어 sort(번호, 속성명, 방향)을 부릅니다.
function onHeaderClick(table, sort) {
    table.addEventListener('click', e => {
        const th = e.target.closest('th[data-index]');
        if (!th) return;
        const dir = th.dataset.dir === 'asc' ? 'desc' : 'asc';
        table.querySelectorAll('th').forEach(x => delete x.dataset.dir);
        th.dataset.dir = dir;
        sort(Number(th.dataset.index), th.dataset.name, dir);
    });
}

function checkedIds(table) {
    return [...table.querySelectorAll('tbody input[type=checkbox]:checked')].map(x => Number(x.value));
}
